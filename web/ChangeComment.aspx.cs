/*
 * Shows the non-deleted comments of type 'ch' for the record key held in Session["KeyValue"],
 * newest first, in a hierarchical grid whose DetailInfo band holds each comment's detail. On first
 * load, Page_Load sets the title and loads the data. It then shows the add link unless
 * Session["Jobstatus"] is "Completed", sets which grid columns are visible and queues client
 * script that expands the first row. GetData fills the master source, then builds dvDetail by
 * querying and merging one detail row per comment, shortening user, subject and detail text.
 * btnDel_Click flags a comment as deleted and repeats the load steps.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Drawing.Printing;
using Telerik.Web.UI;
using Infragistics.Web.UI;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;

public partial class ChangeComment : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip this, so btnDel_Click reloads the data itself after a delete.
        if (!IsPostBack)
        {
            // The title is the application's comment term with "s" appended, e.g. "Note" becomes
            // "Notes".
            lbTTL.Text = Application["appcommentterm"].ToString() + "s";
            GetData();
            SetAdd();
            SetGrid();
            ExpandFirst();
            Session["ButtonBack"] = "/Completed.aspx";
        }
    }

    #region Data

    private void GetData()
    {
        long lngKey;
        // A missing or non-numeric KeyValue leaves lngKey at 0, so the query then runs for key 0.
        long.TryParse(Convert.ToString(Session["KeyValue"]), out lngKey);

        hds.Data = Util.DataSource(Util.SQLCon(Application["DBConn"].ToString()), "Select * From comment Where sys_comment_deleted='N' AND sys_comment_type = 'ch' AND sys_comment_key = " + lngKey.ToString() + " Order By sys_comment_date DESC", "comment");

        string strValue = "";

        if (hds.Data != null)
        {
            // Detail rows are only rebuilt when dvDetail already has a data set.
            if (dvDetail.Data != null)
            {
                for (int i = 0; i < hds.Data.Tables["comment"].Rows.Count; i++)
                {
                    // Selects one comment by id and type, turning each "<br />" in the text into
                    // CR LF in the "detail" column.
                    strValue = "SELECT sys_comment_id,sys_comment_seq,sys_comment_type,sys_comment_key,sys_comment_user,sys_comment_date,sys_comment_euser,sys_commentsubject," +
                    "case when sys_comment like '%<br />%' then replace(sys_comment, '<br />', CHAR(13) + CHAR(10)) else sys_comment end as detail FROM comment WHERE sys_comment_id = " + Convert.ToInt64(hds.Data.Tables["comment"].Rows[i]["sys_comment_id"]) + " AND sys_comment_type = '" + hds.Data.Tables["comment"].Rows[i]["sys_comment_type"].ToString().Replace("'", "''") + "'" +
                    "AND sys_comment_deleted = 'N'";
                    // This is the row count before this pass adds its row, so the inner loop
                    // reformats only new rows; e.g. with 3 rows, the merge adds row 3 and j runs
                    // from 3 to 3.
                    int intStart = i == 0 ? 0 : dvDetail.Data.Tables["comment"].Rows.Count;
                    if (i == 0)
                    {
                        // The first pass replaces the data set, which drops rows left from an
                        // earlier load.
                        dvDetail.Data = Util.DataSource(Util.SQLCon(Application["DBConn"].ToString()), strValue, "comment");
                    }
                    else
                    {
                        dvDetail.Data.Merge(Util.DataSource(Util.SQLCon(Application["DBConn"].ToString()), strValue, "comment"));
                    }
                    for (int j = intStart; j < dvDetail.Data.Tables["comment"].Rows.Count; j++)
                    {
                        dvDetail.Data.Tables[0].Rows[j]["sys_comment_euser"] = GetUserEname(dvDetail.Data.Tables["comment"].Rows[j]["sys_comment_euser"].ToString());
                        dvDetail.Data.Tables[0].Rows[j]["sys_commentsubject"] = GetsubjectText(dvDetail.Data.Tables["comment"].Rows[j]["sys_commentsubject"].ToString());
                        dvDetail.Data.Tables[0].Rows[j]["detail"] = GetText(dvDetail.Data.Tables["comment"].Rows[j]["detail"].ToString());

                    }
                }
            }
        }
        hdgData.DataSource = hds;
        hdgData.DataBind();
    }

    /// <summary>
    /// Cuts text over 200 characters to 200 plus "....", so a 250-character comment becomes 204
    /// characters; empty text stays empty.
    /// </summary>
    public string GetText(string strTTL)
    {
        string strSubject;

        if (strTTL != "")
        {
            if (strTTL.Length > 200)
            {
                strSubject = strTTL.Substring(0, 200) + "....";
            }
            else
            {
                strSubject = strTTL.Substring(0, strTTL.Length);
            }
        }
        else
        {
            strSubject = "";
        }

        return strSubject;
    }

    /// <summary>
    /// Uses the same rule with a 100-character limit, then passes the result through
    /// RemoveTroublesomeCharacters.
    /// </summary>
    public string GetsubjectText(string strTTL)
    {
        string strSubject;

        if (strTTL != "")
        {
            if (strTTL.Length > 100)
            {
                strSubject = strTTL.Substring(0, 100) + "....";
            }
            else
            {
                strSubject = strTTL.Substring(0, strTTL.Length);
            }
        }
        else
        {
            strSubject = "";
        }

        return RemoveTroublesomeCharacters(strSubject);
    }

    /// <summary>
    /// Uses the euser text when it is non-empty; otherwise it looks up the name from the user
    /// value.
    /// </summary>
    public string GetAuthor(Object strUser, Object strEuser)
    {
        string strAuthor;
        if (strEuser.ToString() != "")
        {
            strAuthor = strEuser.ToString();
        }
        else
        {
            strAuthor = GetUserEname(strUser.ToString());
        }

        return strAuthor;
    }

    /// <summary>
    /// Returns a view-icon image tag when the value is non-empty, otherwise an empty string.
    /// </summary>
    public string GetVisibleText(Object strvEuser)
    {
        string strText;

        if (strvEuser.ToString() != "")
        {
            strText = "<img src=\"Application_Images/16x16/view_icon_16px.png\" border=\"0\"></img>";
        }
        else
        {
            strText = "";
        }
        return strText;
    }

    /// <summary>
    /// Deleting is allowed only when the job is not "Completed" and the session security level is
    /// "Admin".
    /// </summary>
    public Boolean GetDelete()
    {
        if (Session["Jobstatus"].ToString() == "Completed")
        {
            return false;
        }
        else
        {
            if (Session["Security"].ToString() == "Admin")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    #endregion Data

    #region Set
    private void SetAdd()
    {
        if (Session["Jobstatus"].ToString() == "Completed")
        {
            hlAdd.Visible = false;
        }
        else
        {
            hlAdd.Visible = true;
            // Opens the detail page in add mode for comment type "ch".
            hlAdd.NavigateUrl = "CommentDetail.aspx?ttl=ch&Make=add";
        }
    }

    private void SetGrid()
    {
        // Hides the detail column at the top level, if it exists, and shows it only in the
        // DetailInfo band.
        if (hdgData.Columns.FromKey("detail") != null)
        {
            hdgData.Columns.FromKey("detail").Hidden = true;
        }
        hdgData.Bands["DetailInfo"].Columns.FromKey("detail").Hidden = false;
    }

    #endregion Set

    #region Button
    protected void btnDel_Click(object sender, EventArgs e)
    {
        String strValue;
        long lngCommentId;

        // The comment id comes from the clicked ImageButton's CommandArgument; a value that does
        // not parse gives 0.
        long.TryParse(((System.Web.UI.WebControls.ImageButton)(sender)).CommandArgument, out lngCommentId);

        strValue = "UPDATE comment SET sys_comment_deleted= 'Y' WHERE sys_comment_id = " +
        lngCommentId.ToString() + "";

        // Only sets the deleted flag to 'Y'; GetData's filter then leaves the row out.
        Util.UpdateSQL(strValue, this);

        // Reloads so the grid no longer shows the comment; SetGrid is not called again on this
        // path.
        GetData();
        SetAdd();
        ExpandFirst();
    }

    #endregion Button

    #region Infragistics
    private void ExpandFirst()
    {
        // Under the key "foo", the script is registered at most once per request, even if this is
        // called twice.
        this.ClientScript.RegisterStartupScript(this.GetType(), "foo", "ExpandFirst();", true);
    }
    /// <summary>
    /// Expands each row as soon as its child rows are populated.
    /// </summary>
    protected void hdgData_RowIslandsPopulated(object sender, Infragistics.Web.UI.GridControls.ContainerRowEventArgs e)
    {
        ((WebHierarchicalDataGrid)sender).Behaviors.RowExpansion.ExpandRow(e.Row);
    }

    #endregion Infragistics
}
