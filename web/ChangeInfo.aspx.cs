/*
 * Declares the control and data fields of the ChangeInfo page, a partial class built on BasePage.
 * Its own code holds no logic. Its fields hold Telerik, Infragistics and standard ASP.NET
 * controls, plus static DataRow arrays and a view id. Other parts of the partial class or the base
 * page are left to fill and use them.
 */
using Telerik.Web.UI;
using Infragistics.WebUI.WebDataInput;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.GridControls;
using AjaxControlToolkit;

public partial class ChangeInfo : BasePage
{



    #region  Derived classes

    /// <summary>
    /// The body is empty, so a call changes no state and returns at once.
    /// </summary>
    public void Derived_New()
    {
    }
    #endregion
    #region  instance declarations

    /// <summary>
    /// These DataRow arrays and viewid are static, so a single value exists per application domain.
    /// Every instance of this page, across all requests, reads and writes the same references.
    /// </summary>
    protected static DataRow[] Promorows;
    protected static DataRow[] reportField;
    protected static DataRow[] viewfieldsrows;
    protected static string viewid;
    protected static DataRow[] callProcRows;
    /// <summary>
    /// Control fields with no initializer, such as this one, start as null and stay null until
    /// something assigns them.
    /// </summary>
    protected DropDownList ddlCallerInfoId;

    protected RadGrid gridCallerInfo;
    protected RadWindow dialogCallerInfo;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected DropDownList ddlReqBy;
    protected DropDownList ddlAssignedToUser;
    protected DropDownList ddlAssignedToGroup;
    protected DropDownList ddlAnalystGroup;
    protected DropDownList ddlChangeType;
    /// <summary>
    /// Unlike the other drop-down fields, ddlStatus starts as a new, empty DropDownList when the
    /// page object is constructed. It is therefore not null before any other assignment.
    /// </summary>
    protected DropDownList ddlStatus = new DropDownList();
    #endregion

    #region  '+----------------------------------------------------------------------------------------------------------------+
    // '| Includes RMS Callbacks and RMS Related Item callbacks                                                              |
    // '| ===  RRRR    CCC    AAA   LL      LL                                                                                |
    // '| ===  RR  RR  CC     AA AA  LL      LL                                                                                |
    // '| ===  RRRR    CC    AA   AA LL      LL                                                                                |
    // '| ===  RR  RR  CC    AAAAAAA LL      LL                                                                                |
    // '| ===  RR   RR  CCC AA   AA  LLLLLL  LLLLLL                                                                           |
    // '+----------------------------------------------------------------------------------------------------------------+
    #endregion
    protected TextBox textItemH ;
    protected TextBox textIdH ;
    protected TextBox textTabCIdH;
    /// <summary>
    /// This is created per page instance at construction, so it is not null when a request starts
    /// and is not shared between requests, unlike the static fields.
    /// </summary>
    protected sField dataField = new sField();
    protected HtmlGenericControl StyleArea ;
    protected TextBox ele_tabsize ;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgAttach;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dgOmgCallback;
    protected Panel panelLinkRecords ;
    protected Panel panelLinkedAssets;
    protected Panel panelLinkedSites;
    protected Panel panelLinkedTickets;
    protected Panel panelLinkedContacts;
    protected HtmlGenericControl panelAttach;

    #region #2051
    /// <summary>
    /// This is the only public field in the class, so code outside the class and its subclasses can
    /// read or replace this hyperlink.
    /// </summary>
    public System.Web.UI.WebControls.HyperLink callbackHyperlink;
    #endregion

    protected Infragistics.Web.UI.GridControls.WebDataGrid grvRelatedCallbacks;

    #region "Additional webcontorls added for #2215"
    protected System.Web.UI.HtmlControls.HtmlGenericControl pagdgAttach;
    protected LinkButton lbtnAttach;
    protected System.Web.UI.WebControls.TextBox sys_assignedtoH;
    protected System.Web.UI.WebControls.TextBox sys_assignedtocabgroupH;
    protected System.Web.UI.WebControls.TextBox sys_assignedtoanalgroupH;
    #endregion
}
