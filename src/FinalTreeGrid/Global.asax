<%@ Application Inherits="FinalTreeGrid.MvcApplication" Language="C#" %>
