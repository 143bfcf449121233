/*
 * Serves a fixed, in-memory file tree to a view. The default route lands on the aspnet-mvc-helper
 * action, which builds a three-level hierarchy of FileExplorer nodes (three top-level folders,
 * their subfolders, and files) on every request. It hands the list of roots to the view named
 * aspnet-mvc-helper. Nothing is kept between requests, so each call rebuilds the same tree. Index
 * only renders its default view with no model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using FinalTreeGrid.Models;

namespace FinalTreeGrid.Controllers
{
    /// <summary>
    /// Derives from the MVC Controller base, so both public methods are reachable as actions
    /// through the controller/action route.
    /// </summary>
    public class TreeGridController : Controller
    {
        /// <summary>
        /// Reached by /TreeGrid/Index and returns the view matched by the action name, with no
        /// model.
        /// </summary>
        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// The ActionName attribute makes this method answer to the URL segment aspnet-mvc-helper
        /// rather than to its C# name. That string is the default action in RouteConfig, so the
        /// site root, /TreeGrid and /TreeGrid/aspnet-mvc-helper all reach it.
        /// </summary>
        [ActionName("aspnet-mvc-helper")]
        public ActionResult AspMvcHelper(FileExplorer f)

        {
            // Only the three roots go into this list. Deeper levels exist solely inside each
            // node's Files list, and no node points back to its parent. IDs are strings unique
            // across the whole tree, so a consumer can key rows by ID without building a path.
            List<FileExplorer> files = new List<FileExplorer>()
            {
                new FileExplorer()
                {
                    // For Music and Pictures, each folder's Size equals the sum of its children:
                    // Music 5594 = 2726 + 2868, and its first subfolder's 2726 = 456 + 1155 +
                    // 1115. Size is a stored int, not computed, so editing a child leaves the
                    // parent's value as written here.
                    ID = "1",
                    Name = "Documents",
                    DateModified = new DateTime(2013,09,12),
                    Type = "File Folder",
                    Size = 4480,
                    Files = new List<FileExplorer>()
                    {
                        new FileExplorer()
                        {
                          // These two siblings share the same Name and differ only by ID. The
                          // second uses new DateTime(), which is DateTime.MinValue, so an
                          // ascending sort by date puts it before every other node.
                          ID="4",
                          Name="To do list.txt",
                           DateModified = new DateTime(2013,11,30),
                            Type = "TXT File",
                            Size = 4448
                        },
                        new FileExplorer()
                        {
                            ID="5",
                            Name="To do list.txt",
                            DateModified = new DateTime(),
                            Type = "TXT File",
                            Size = 4448,

                        },
                    },
                },
                new FileExplorer()
                {
                    ID="2",
                    Name="Music",
                    DateModified =new DateTime(2014,06,10),
                    Type="File Folder",
                    Size=5594,
                    Files = new List<FileExplorer>()
                    {
                        new FileExplorer()
                        {
                            // A nested folder has the same shape as a root, with its own Files
                            // list, which gives Music three levels.
                            ID="6",
                            Name="AC/DC",
                            DateModified=new DateTime(2014,06,10),
                            Type="File Folder",
                            Size=2726,
                            Files = new List<FileExplorer>()
                            {
                                new FileExplorer()
                                {
                                    // Leaf files set no Files property, so Files stays null rather
                                    // than empty, and code walking the tree must check for null
                                    // before recursing.
                                    ID="8",
                                    Name="Stand Up.mp3",
                                    DateModified=new DateTime(2014,06,10),
                                    Type="MP3 File",
                                    Size=456,
                                },
                                new FileExplorer()
                                {
                                    ID="9",
                                    Name="T.N.T.mp3",
                                    DateModified=new DateTime(2014,06,10),
                                    Type="MP3 File",
                                    Size=1155,
                                },
                                new FileExplorer()
                                {
                                    ID="10",
                                    Name="The Jack.mp3",
                                   DateModified = new DateTime(2014,06,10),
                                    Type="MP3 File",
                                    Size=1115,
                                },
                            },
                        },
                        new FileExplorer()
                        {
                            ID="7",
                            Name="WhiteSnake",
                            DateModified=new DateTime(2014,06,11),
                            Type="File Folder",
                            Size=2868,
                            Files = new List<FileExplorer>()
                            {
                                new FileExplorer()
                                {
                                    // These are the second subfolder's files: 1234 + 522 + 1112 =
                                    // 2868, the Size given to the folder above.
                                    ID="11",
                                    Name="Trouble.mp3",
                                    DateModified=new DateTime(2014,06,11),
                                    Type="MP3 File",
                                    Size=1234,
                                },
                                new FileExplorer()
                                {
                                    ID="12",
                                    Name="Bad Boys.mp3",
                                    DateModified=new DateTime(2014,06,11),
                                    Type="MP3 File",
                                    Size=522,
                                },
                                new FileExplorer()
                                {
                                    ID="13",
                                    Name="Is This Love.mp3",
                                     DateModified = new DateTime(2014,06,11),
                                    Type="MP3 File",
                                    Size=1112,
                                },
                            },
                        },
                    },
                },
                new FileExplorer()
                {
                    ID="3",
                    Name="Pictures",
                    DateModified=new DateTime(2014,01,20),
                    Type="File Folder",
                    Size=1825,
                    Files = new List<FileExplorer>()
                    {
                        new FileExplorer()
                        {
                            // IDs are not strictly in depth order: this subfolder gets 14 and its
                            // sibling 15, while their files take 16 to 23, after the Music leaves
                            // 8 to 13.
                            ID="14",
                            Name="Jack's Birthday",
                            DateModified=new DateTime(2014,06,21),
                            Type="File Folder",
                            Size=631,
                            Files = new List<FileExplorer>()
                            {
                                new FileExplorer()
                                {
                                    // Names repeat across folders (Picture1.png also appears under
                                    // the next folder), so Name alone does not identify a node,
                                    // but ID does.
                                    ID="16",
                                    Name="Picture1.png",
                                    DateModified=new DateTime(2014,06,21),
                                    Type="PNG image",
                                    Size=493,
                                },
                                new FileExplorer()
                                {
                                    ID="17",
                                    Name="Picture2.png",
                                    DateModified=new DateTime(2014,06,21),
                                    Type="PNG image",
                                    Size=88,
                                },
                                new FileExplorer()
                                {
                                    ID="18",
                                    Name="Picture3.gif",
                                    DateModified=new DateTime(2014,06,21),
                                    Type="GIF File",
                                    Size=50,
                                },
                            },
                        },
                        new FileExplorer()
                        {
                            ID="15",
                            Name="Trip to London",
                            DateModified=new DateTime(2014,03,11),
                            Type="File Folder",
                            Size=1194,
                            Files = new List<FileExplorer>()
                            {
                                new FileExplorer()
                                {
                                    // These five files sum to 974 + 142 + 41 + 25 + 12 = 1194, the
                                    // folder's Size.
                                    ID="19",
                                    Name="Picture1.png",
                                    DateModified=new DateTime(2014,03,11),
                                    Type="PNG image",
                                    Size=974,
                                },
                                new FileExplorer()
                                {
                                    ID="20",
                                    Name="Picture2.png",
                                    DateModified=new DateTime(2014,03,11),
                                    Type="PNG image",
                                    Size=142,
                                },
                                new FileExplorer()
                                {
                                    ID="21",
                                    Name="Picture3.png",
                                    DateModified=new DateTime(2014,03,11),
                                    Type="PNG image",
                                    Size=41,
                                },
                                new FileExplorer()
                                {
                                    ID="22",
                                    Name="Picture4.png",
                                    DateModified=new DateTime(2014,03,11),
                                    Type="PNG image",
                                    Size=25,
                                },
                                new FileExplorer()
                                {
                                    ID="23",
                                    Name="Picture5.png",
                                    DateModified=new DateTime(2014,03,11),
                                    Type="PNG image",
                                    Size=12,
                                },
                            },
                        },
                    },
                },
            };
            // AsQueryable wraps the in-memory list, so the view's model is an
            // IQueryable<FileExplorer> over the three roots. Naming the view explicitly ties the
            // response to the aspnet-mvc-helper view whatever the method is called.
            return View("aspnet-mvc-helper", files.AsQueryable());
        }
    }
}
