// Stand-in for Telerik's RadFileExplorer and its file-system content provider: the files of the
// first view path (a folder of the site) as a table of links with the page's extra columns; upload
// into the upload paths and delete in the delete paths are plain postbacks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI.Widgets;

namespace Telerik.Web.UI.Widgets
{
    public class FileItem
    {
        private readonly Hashtable attributes = new Hashtable();
        public FileItem(string name, string extension, long length, string location, string url)
        { Name = name; Extension = extension; Length = length; Location = location; Url = url; }
        public string Name { get; private set; }
        public string Extension { get; private set; }
        public long Length { get; private set; }
        /// <summary>The file's virtual path.</summary>
        public string Location { get; private set; }
        public string Url { get; private set; }
        public Hashtable Attributes { get { return attributes; } }
    }

    public class DirectoryItem
    {
        public DirectoryItem(string name, string location, FileItem[] files) { Name = name; Location = location; Files = files; }
        public string Name { get; private set; }
        public string Location { get; private set; }
        public FileItem[] Files { get; private set; }
    }

    /// <summary>Lists, stores and deletes files under the site's folders named by virtual path.</summary>
    public class FileSystemContentProvider
    {
        public FileSystemContentProvider(HttpContext context, string[] searchPatterns, string[] viewPaths, string[] uploadPaths, string[] deletePaths, string selectedUrl, string selectedItemTag)
        {
            Context = context;
            SearchPatterns = searchPatterns ?? new[] { "*.*" };
            ViewPaths = viewPaths ?? new string[0];
            UploadPaths = uploadPaths ?? new string[0];
            DeletePaths = deletePaths ?? new string[0];
            SelectedUrl = selectedUrl;
            SelectedItemTag = selectedItemTag;
        }

        public HttpContext Context { get; private set; }
        public string[] SearchPatterns { get; private set; }
        public string[] ViewPaths { get; private set; }
        public string[] UploadPaths { get; private set; }
        public string[] DeletePaths { get; private set; }
        public string SelectedUrl { get; private set; }
        public string SelectedItemTag { get; private set; }

        private static string Folder(string path) { return VirtualPathUtility.AppendTrailingSlash(VirtualPathUtility.ToAbsolute(path)); }

        internal static bool Within(string path, string[] roots)
        {
            string p = Folder(path);
            return roots.Any(r => p.StartsWith(Folder(r), StringComparison.OrdinalIgnoreCase));
        }

        public virtual DirectoryItem ResolveDirectory(string path)
        {
            string folder = Folder(path);
            string physical = Context.Server.MapPath(folder);
            var files = new List<FileItem>();
            if (Directory.Exists(physical))
                foreach (string pattern in SearchPatterns)
                    foreach (string f in Directory.GetFiles(physical, pattern))
                    {
                        var info = new FileInfo(f);
                        if (files.Any(x => x.Name == info.Name)) continue;
                        files.Add(new FileItem(info.Name, info.Extension, info.Length, folder + info.Name, folder + info.Name));
                    }
            files.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));
            return new DirectoryItem(VirtualPathUtility.GetFileName(folder.TrimEnd('/')), folder, files.ToArray());
        }

        public virtual string StoreFile(HttpPostedFile file, string path, string name)
        {
            string target = Folder(path) + Path.GetFileName(name);
            file.SaveAs(Context.Server.MapPath(target));
            return target;
        }

        public virtual string DeleteFile(string path)
        {
            string physical = Context.Server.MapPath(path);
            if (File.Exists(physical)) File.Delete(physical);
            return "";
        }
    }
}

namespace Telerik.Web.UI
{
    public class FileManagerDialogConfiguration
    {
        public string ContentProviderTypeName { get; set; }
        public string[] ViewPaths { get; set; } = new string[0];
        public string[] UploadPaths { get; set; } = new string[0];
        public string[] DeletePaths { get; set; } = new string[0];
        public string[] SearchPatterns { get; set; } = new[] { "*.*" };
        public int MaxUploadFileSize { get; set; } = 204800;
    }

    public class RadFileExplorer : WebControl, INamingContainer, IPostBackEventHandler
    {
        private readonly FileManagerDialogConfiguration configuration = new FileManagerDialogConfiguration();
        private readonly RadGrid grid = new RadGrid { AutoGenerateColumns = false };
        private FileUpload upload;

        public RadFileExplorer() : base(HtmlTextWriterTag.Div) { }

        public FileManagerDialogConfiguration Configuration { get { return configuration; } }
        public RadGrid Grid { get { return grid; } }
        public bool EnableCopy { get; set; }
        /// <summary>
        /// EnableCopy and DisplayUpFolderItem are kept but never read in this stub, unlike
        /// Telerik's RadFileExplorer, which uses them to offer copying and an up-folder row.
        /// </summary>
        public bool DisplayUpFolderItem { get; set; }
        public string OnClientFileOpen { get; set; }
        public string OnClientLoad { get; set; }
        public string InitialPath { get; set; }

        private string CurrentPath { get { return InitialPath ?? (configuration.ViewPaths.Length > 0 ? configuration.ViewPaths[0] : "~/"); } }

        private FileSystemContentProvider Provider()
        {
            Type type = string.IsNullOrEmpty(configuration.ContentProviderTypeName) ? typeof(FileSystemContentProvider) : Type.GetType(configuration.ContentProviderTypeName, true);
            return (FileSystemContentProvider)Activator.CreateInstance(type, Context, configuration.SearchPatterns, configuration.ViewPaths, configuration.UploadPaths, configuration.DeletePaths, "", "");
        }

        protected override void CreateChildControls()
        {
            upload = new FileUpload { ID = "upload" };
            Controls.Add(upload);
            var send = new Button { ID = "send", Text = "Upload", CausesValidation = false };
            send.Click += (s, e) => Upload();
            Controls.Add(send);
        }

        private void Upload()
        {
            if (upload == null || !upload.HasFile) return;
            string path = CurrentPath;
            if (!FileSystemContentProvider.Within(path, configuration.UploadPaths)) return;
            if (upload.PostedFile.ContentLength > configuration.MaxUploadFileSize) return;
            string name = System.IO.Path.GetFileName(upload.PostedFile.FileName);
            bool allowed = configuration.SearchPatterns.Any(p => p == "*.*" || p == "*" || name.EndsWith(p.TrimStart('*'), StringComparison.OrdinalIgnoreCase));
            if (allowed) Provider().StoreFile(upload.PostedFile, path, name);
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument.StartsWith("delete:") && FileSystemContentProvider.Within(CurrentPath, configuration.DeletePaths))
            {
                string name = System.IO.Path.GetFileName(eventArgument.Substring(7));
                Provider().DeleteFile(VirtualPathUtility.AppendTrailingSlash(VirtualPathUtility.ToAbsolute(CurrentPath)) + name);
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Only the files of CurrentPath are listed, with no folders and no way to open another
            // folder, unlike Telerik's RadFileExplorer, which shows a folder tree beside its file
            // grid. Grid is used only for its Columns, and their cells come from
            // FileItem.Attributes, which ResolveDirectory here never fills, so with the default
            // provider the extra columns stay empty.
            DirectoryItem dir = Provider().ResolveDirectory(CurrentPath);
            bool canDelete = FileSystemContentProvider.Within(CurrentPath, configuration.DeletePaths);
            writer.AddAttribute(HtmlTextWriterAttribute.Border, "1");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(HtmlTextWriterTag.Th); writer.Write("Name"); writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Th); writer.Write("Size"); writer.RenderEndTag();
            foreach (GridColumn c in grid.Columns) { writer.RenderBeginTag(HtmlTextWriterTag.Th); writer.WriteEncodedText(c.HeaderText ?? ""); writer.RenderEndTag(); }
            if (canDelete) { writer.RenderBeginTag(HtmlTextWriterTag.Th); writer.RenderEndTag(); }
            writer.RenderEndTag();
            foreach (FileItem f in dir.Files)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, f.Url);
                if (!string.IsNullOrEmpty(OnClientFileOpen))
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, OnClientFileOpen + "(null, {get_item:function(){return {get_url:function(){return '" + HttpUtility.JavaScriptStringEncode(f.Url) + "';},get_path:function(){return '" + HttpUtility.JavaScriptStringEncode(f.Location) + "';},isDirectory:function(){return false;}};}}); return false;");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(f.Name);
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Td); writer.Write(f.Length.ToString()); writer.RenderEndTag();
                foreach (GridColumn c in grid.Columns)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.Write(Convert.ToString(f.Attributes[c.DataField ?? c.UniqueName ?? ""]));
                    writer.RenderEndTag();
                }
                if (canDelete)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, "delete:" + f.Name));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write("Delete");
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            if (FileSystemContentProvider.Within(CurrentPath, configuration.UploadPaths)) base.RenderContents(writer);
        }
    }
}
