/*
 * One node of a file tree: folders hold their children in Files, which stays null for the leaf
 * files the controller creates.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace FinalTreeGrid.Models
{
    public class FileExplorer
    {
        public string ID { set; get; }
        public string Name { set; get; }
        public DateTime DateModified { set; get; }
        public string Type { set; get; }
        public int Size { set; get; }
        public List<FileExplorer> Files { set; get; }
    }
}
