/*
 * An admin page hosts a Telerik file explorer, fileImg, and adds a "Thumb" column to its grid on
 * every load. On first load only, it also tells the explorer to use the nested content provider.
 * That provider lists a folder through the base file system provider. For .jpg, .gif and .png
 * files, it then stores an HTML img tag under a "Thumb" attribute, which the new column reads
 * through its DataField.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;

using Telerik.Web.UI;
using Telerik.Web.UI.Widgets;

public partial class FormEditImageBrowser : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            LayUtil.SetFont(this.form1, Application);
            this.fileImg.Configuration.ContentProviderTypeName = typeof(CustomColumnsContentProvider).AssemblyQualifiedName;
        }

        // This runs on postbacks too. It causes no duplicates because AddGridColumn first removes
        // any column with the same unique name.
        AddThumbnailColumn();
    }

    private void AddGridColumn(string name, string uniqueName, bool sortable)
    {
        RemoveGridColumn(uniqueName);

        var tableColumn = new Telerik.Web.UI.GridTemplateColumn();
        tableColumn.HeaderText = name;

        if (sortable)
        {
            tableColumn.SortExpression = uniqueName;
        }

        tableColumn.UniqueName = uniqueName;
        // The DataField matches the attribute key the provider adds, which is how each row's img
        // markup reaches this column.
        tableColumn.DataField = uniqueName;

        fileImg.Grid.Columns.Add(tableColumn);
    }

    private void RemoveGridColumn(string uniqueName)
    {
        if (!object.Equals(fileImg.Grid.Columns.FindByUniqueNameSafe(uniqueName), null))
        {
            fileImg.Grid.Columns.Remove(fileImg.Grid.Columns.FindByUniqueNameSafe(uniqueName));
        }
    }

    private void AddThumbnailColumn()
    {
        AddGridColumn("Thumb", "Thumb", false);
    }

    public class CustomColumnsContentProvider : FileSystemContentProvider
    {
        public CustomColumnsContentProvider(HttpContext context, string[] searchPatterns, string[] viewPaths, string[] uploadPaths, string[] deletePaths, string selectedUrl, string selectedItemTag)
                : base(context, searchPatterns, viewPaths, uploadPaths, deletePaths, selectedUrl, selectedItemTag)
        {
        }

        public override DirectoryItem ResolveDirectory(string path)
        {
            DirectoryItem result = base.ResolveDirectory(path);

            //Fill the additional columns

            string[] imgTypes;

		    foreach (FileItem file in result.Files)
		    {
                imgTypes = new string[3] { ".jpg", ".gif", ".png" };

                // Contains uses the default case-sensitive string comparison, so a file with a
                // ".JPG" extension gets no thumbnail.
                if (imgTypes.Contains(file.Extension))
		        {
                    string imagePath = file.Location;
                    // Both the path and the name are attribute-encoded, so quotes in them cannot
                    // break the markup.
                    string imageUrl = "<img src=\"" + HttpUtility.HtmlAttributeEncode(imagePath) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(file.Name) + "\" class=\"thumbImages\"/>";
                    file.Attributes.Add("Thumb", imageUrl);
				}
		    }

            return result;
        }
    }
}
