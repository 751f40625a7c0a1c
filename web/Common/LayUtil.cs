using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// The site's shared helpers. The helpers it shares with the service (IsNumeric, IsDigit, ChkString,
/// LogInfo with LogType, GetColorFrmStr, RemoveTroublesomeCharacters, RplTm and SendOutEmail on a
/// settings table, the query helpers) are 042's ObnoVik's, inherited; the members here take the
/// site's forms (Application for the settings, Session/Response for the sign-in checks).
/// </summary>
public partial class LayUtil : ObnoVik
{
    /// <summary>The action a picker page is asked for (?action=): Create makes a new record.</summary>
    public static class ProcessName
    {
        public const string Create = "Create";
    }

    /// <summary>Default width in pixels of a text box on a designed form without its own width.</summary>
    public const string TextDefWidth = "150";
    /// <summary>Default width in pixels of a drop-down on a designed form without its own width.</summary>
    public const string DDDefWidth = "150";
    /// <summary>Highest a drop-down's open list grows, in pixels.</summary>
    public const string DropDownMaxHeight = "300px";

    public LayUtil()
    {
    }

    public static string ConnectionString
    {
        get { return DataCommon.ConnectionString; }
    }

    #region Sign-in checks
    /// <summary>
    /// The page every failed sign-in check sends the browser to.
    /// </summary>
    public static string LoginPageName()
    {
        return "Login.aspx";
    }

    private static bool Signed(HttpSessionState session)
    {
        return session != null && session["User"] != null && session["User"].ToString() != "";
    }

    private static string Role(HttpSessionState session)
    {
        return session["Role"] == null ? "" : session["Role"].ToString();
    }

    /// <summary>
    /// Anyone signed in (analyst or end user); otherwise the browser goes to the sign-in page.
    /// </summary>
    public static void CheckLogin(HttpSessionState session, HttpResponse response)
    {
        if (!Signed(session))
            response.Redirect(LoginPageName(), true);
    }

    /// <summary>
    /// An analyst (any role but "enduser") signed in; otherwise to the sign-in page.
    /// </summary>
    public static void CheckLoginUser(HttpSessionState session, HttpResponse response)
    {
        if (!Signed(session) || Role(session) == "enduser")
            response.Redirect(LoginPageName(), true);
    }

    /// <summary>
    /// An analyst with the role "administrator" signed in; otherwise to the sign-in page.
    /// </summary>
    public static void CheckLoginAdmin(HttpSessionState session, HttpResponse response)
    {
        if (!Signed(session) || Role(session) != "administrator")
            response.Redirect(LoginPageName(), true);
    }

    /// <summary>
    /// An end user (role "enduser") signed in; otherwise to the sign-in page.
    /// </summary>
    public static void CheckLoginEUser(HttpSessionState session, HttpResponse response)
    {
        if (!Signed(session) || Role(session) != "enduser")
            response.Redirect(LoginPageName(), true);
    }

    /// <summary>
    /// To the sign-in page, naming the page asked for as ReturnUrl.
    /// </summary>
    public static void RedirectLoginWithReferrer(Page page)
    {
        page.Response.Redirect(LoginPageName() + "?ReturnUrl=" + HttpUtility.UrlEncode(page.Request.RawUrl), true);
    }

    /// <summary>
    /// True when the access bits nAccess hold the page's bit nPage.
    /// </summary>
    public static bool CheckPageAccess(int nPage, int nAccess)
    {
        return (nAccess & nPage) == nPage;
    }

    /// <summary>
    /// True when the user's access list (names split by , or ;) names the page.
    /// </summary>
    public static bool HasAccess(int nAppId, string strUserAccess, string strPage)
    {
        if (strUserAccess == null)
            return false;
        foreach (string s in strUserAccess.Split(',', ';'))
        {
            if (string.Compare(s.Trim(), strPage, true) == 0)
                return true;
        }
        return false;
    }
    #endregion

    #region Request, cookies
    /// <summary>
    /// The query-string value, or "" when absent.
    /// </summary>
    public static string GetQueryString(HttpRequest request, string strKey)
    {
        string str = request.QueryString[strKey];
        return str == null ? "" : str;
    }

    public static string GetCookie(HttpRequest request, HttpServerUtility server, string strKey)
    {
        HttpCookie cookie = request.Cookies[strKey];
        if (cookie == null || cookie.Value == null)
            return "";
        return server.UrlDecode(cookie.Value);
    }

    /// <summary>
    /// Sets the cookie; nDays 0 keeps it for the browser session only.
    /// </summary>
    public static void SetCookie(HttpResponse response, string strKey, string strValue, int nDays)
    {
        HttpCookie cookie = new HttpCookie(strKey, HttpUtility.UrlEncode(strValue));
        if (nDays != 0)
            cookie.Expires = DateTime.Now.AddDays(nDays);
        response.Cookies.Add(cookie);
    }
    #endregion

    #region Terms and mail
    private static string AppStr(HttpApplicationState app, string strKey)
    {
        return app[strKey] == null ? null : app[strKey].ToString();
    }

    private static Hashtable AppTable(HttpApplicationState app)
    {
        Hashtable ht = new Hashtable();
        foreach (string strKey in app.AllKeys)
        {
            if (strKey != null && app[strKey] != null)
                ht[strKey] = app[strKey].ToString();
        }
        return ht;
    }

    /// <summary>
    /// The service's RplTm on the settings held in Application: the thirteen term tags ({{user}},
    /// {{request}}, ...) become the terms set; a tag whose term is not set stays as it is.
    /// </summary>
    public static string RplTm(HttpApplicationState app, string strOrg)
    {
        if (strOrg == null)
            return string.Empty;
        string strTemp = strOrg;
        foreach (string strTerm in new string[] { "user", "enduser", "request", "requesttype", "solution", "eclient", "action", "actiontype", "priority", "site", "survey", "comment", "company" })
        {
            string strVal = AppStr(app, "app" + strTerm + "term");
            if (strVal != null)
                strTemp = strTemp.Replace("{{" + strTerm + "}}", strVal);
        }
        return strTemp;
    }

    /// <summary>
    /// Every {{name}} tag of the text is replaced, leaving no tag: by the term setting
    /// app&lt;name&gt;term where one is set, else by the name itself ("{{opentime}}" gives
    /// "opentime" unless appopentimeterm is set).
    /// </summary>
    public static string RplTmNo(HttpApplicationState app, string strOrg)
    {
        if (strOrg == null)
            return string.Empty;
        return Regex.Replace(strOrg, @"\{\{([A-Za-z0-9_]+)\}\}", delegate (Match m)
        {
            string strVal = AppStr(app, "app" + m.Groups[1].Value + "term");
            return strVal ?? m.Groups[1].Value;
        });
    }

    /// <summary>
    /// Queues a mail from a template as the service's SendOutEmail does, with the terms taken
    /// from Application.
    /// </summary>
    public static bool SendOutEmail(HttpApplicationState app, string strTemplate, string strToAddr, string strToUser, string strEUser, string strTbl, string strId, string strReqClass, SqlCommand cmd)
    {
        return ObnoVik.SendOutEmail(AppTable(app), strTemplate, strToAddr, strToUser, strEUser, strTbl, strId, strReqClass, cmd);
    }

    /// <summary>
    /// As above; a non-empty strSignature (an analyst's name) is stored on the queued mail as
    /// sys_mail_signatureuser, whose e-mail signature the sender appends.
    /// </summary>
    public static bool SendOutEmail(HttpApplicationState app, string strTemplate, string strToAddr, string strToUser, string strEUser, string strTbl, string strId, string strReqClass, SqlCommand cmd, string strSignature)
    {
        if (!SendOutEmail(app, strTemplate, strToAddr, strToUser, strEUser, strTbl, strId, strReqClass, cmd))
            return false;
        if (string.IsNullOrEmpty(strSignature))
            return true;
        SqlCommand cmdSig = new SqlCommand();
        cmdSig.CommandText = "UPDATE [mail] SET sys_mail_signatureuser=@strSignature WHERE sys_mail_id=(SELECT max(sys_mail_id) FROM [mail] WHERE sys_mail_to=@strTo)";
        cmdSig.CommandType = CommandType.Text;
        cmdSig.Parameters.AddWithValue("@strSignature", strSignature);
        cmdSig.Parameters.AddWithValue("@strTo", strToAddr);
        return RunSqlCmd(cmdSig);
    }

    /// <summary>
    /// Each {{name}} tag becomes the path of the site's 24-pixel icon of that name
    /// ("{{delete}}" gives "Application_Images/24x24/delete_icon_24px.png").
    /// </summary>
    public string RplGoTmDir(HttpApplicationState app, string strOrg)
    {
        if (strOrg == null)
            return string.Empty;
        return Regex.Replace(strOrg, @"\{\{([A-Za-z0-9_]+)\}\}", "Application_Images/24x24/$1_icon_24px.png");
    }

    public static void LogError(string strSrc, string strMsg)
    {
        LogInfo(LogType.Error, strSrc, strMsg, DateTime.Now);
    }
    #endregion

    #region Fonts and layout
    /// <summary>
    /// Gives every web control under ctl that has no font of its own the site's font (appfont)
    /// and size (appdeffontpx).
    /// </summary>
    public static void SetFont(Control ctl, HttpApplicationState app)
    {
        if (ctl == null)
            return;
        string strFont = AppStr(app, "appfont");
        string strSize = AppStr(app, "appdeffontpx");
        SetFont(ctl, strFont, IsNumeric(strSize ?? "") ? new FontUnit(Unit.Pixel((int)double.Parse(strSize, CultureInfo.InvariantCulture))) : FontUnit.Empty);
    }

    private static void SetFont(Control ctl, string strFont, FontUnit fuSize)
    {
        WebControl wc = ctl as WebControl;
        if (wc != null)
        {
            if (!string.IsNullOrEmpty(strFont) && wc.Font.Names.Length == 0)
                wc.Font.Name = strFont;
            if (!fuSize.IsEmpty && wc.Font.Size.IsEmpty)
                wc.Font.Size = fuSize;
        }
        foreach (Control c in ctl.Controls)
            SetFont(c, strFont, fuSize);
    }

    /// <summary>
    /// A css fragment setting the drop-down's font: font-family and font-size where given.
    /// </summary>
    public static string GetDropDownFontCss(Control ddl, string strFont, string strSize)
    {
        string str = "";
        if (!string.IsNullOrEmpty(strFont))
            str += "font-family:" + strFont + ";";
        if (!string.IsNullOrEmpty(strSize) && strSize != "px")
            str += "font-size:" + strSize + ";";
        return str;
    }

    /// <summary>
    /// The grid step in pixels that the form designers snap to (FormDesignerDA's snap setting);
    /// 10 when none is stored.
    /// </summary>
    public static string GetSnapPixel(HttpApplicationState app)
    {
        using (IDataReader dr = FormDesignerDA.GetSnapPixel())
        {
            if (dr.Read() && IsDigit(Convert.ToString(dr["Snap_Value"])))
                return Convert.ToString(dr["Snap_Value"]).Trim();
        }
        return "10";
    }

    /// <summary>
    /// Points the HTML editor at the site's tool set (ToolsFile.xml at the site's root), wherever
    /// the page stands.
    /// </summary>
    public static void SetHtmlEditorPath(Page page, Telerik.Web.UI.RadEditor editor)
    {
        editor.ToolsFile = page.ResolveUrl("~/ToolsFile.xml");
    }

    /// <summary>
    /// An HTML editor for the designed form's field xmlE: ID "text" + the field's name, its width
    /// and height from the attributes when numeric.
    /// </summary>
    public static Telerik.Web.UI.RadEditor CreateHTMLEditor(Page page, XmlElement xmlE)
    {
        Telerik.Web.UI.RadEditor editor = new Telerik.Web.UI.RadEditor();
        editor.ID = "text" + xmlE.Name;
        if (IsNumeric(xmlE.GetAttribute("width")))
            editor.Width = new Unit(xmlE.GetAttribute("width") + "px");
        if (IsNumeric(xmlE.GetAttribute("height")))
            editor.Height = new Unit(xmlE.GetAttribute("height") + "px");
        SetHtmlEditorPath(page, editor);
        return editor;
    }

    /// <summary>
    /// The title label: "&lt;application title&gt; - &lt;page title&gt;".
    /// </summary>
    public static void FillPageHeader(Label lb, object objAppTitle, string strTitle)
    {
        string strApp = objAppTitle == null ? "" : objAppTitle.ToString();
        lb.Text = strApp == "" ? strTitle : strApp + " - " + strTitle;
    }

    /// <summary>
    /// Plain text for HTML: encoded, with its line breaks as &lt;br&gt;.
    /// </summary>
    public static string Plain2HTMLBR(object obj)
    {
        if (obj == null || obj == DBNull.Value)
            return "";
        return HttpUtility.HtmlEncode(obj.ToString()).Replace("\r\n", "<br>").Replace("\n", "<br>").Replace("\r", "<br>");
    }

    /// <summary>
    /// A value made safe for a quoted argument of a script written into an HTML attribute (an
    /// onclick, or a javascript: href, where "%" and a double quote would end or change it).
    /// </summary>
    public static string ScriptArg(string value)
    {
        return HttpUtility.JavaScriptStringEncode(value).Replace("%", "\\u0025").Replace("\\\"", "\\u0022");
    }

    /// <summary>
    /// A layout designer's element: a script that records the place (top, left in pixels) of the
    /// element "ele_" + strName, which JsMoveLayout's DrawElements puts it at.
    /// </summary>
    public static string JsSetElm(string strName, string strTop, string strLeft)
    {
        return "<script type=\"text/javascript\">var LayoutElms = window.LayoutElms || []; LayoutElms.push(['ele_"
            + HttpUtility.JavaScriptStringEncode(strName) + "', " + Pixels(strTop) + ", " + Pixels(strLeft) + "]);</script>\r\n";
    }

    private static int Pixels(string str)
    {
        double d;
        return double.TryParse((str ?? "").Replace("px", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (int)d : 0;
    }

    /// <summary>
    /// A layout designer's grid or chart: records its size (the node's width and height) so that
    /// its element keeps room for it while it is laid out.
    /// </summary>
    public static void AddPlaceHolder(HttpResponse response, string strName, XmlAttributeCollection attrs)
    {
        string strWidth = attrs == null || attrs["width"] == null ? "" : attrs["width"].Value;
        string strHeight = attrs == null || attrs["height"] == null ? "" : attrs["height"].Value;
        response.Write("<script type=\"text/javascript\">var LayoutSizes = window.LayoutSizes || []; LayoutSizes.push(['ele_"
            + HttpUtility.JavaScriptStringEncode(strName) + "', " + Pixels(strWidth) + ", " + Pixels(strHeight) + "]);</script>\r\n");
    }

    /// <summary>
    /// The layout designers' drag and drop (to be written inside a script block): an element is moved
    /// by its handle (the image named "ele_" + name), snapped to the grid while Session["SnapGrid"] is
    /// unset or "false"; its "top,left" goes into the form's hidden field of that name.
    /// saveredirect(type, form, element) posts the form with the places and the next step.
    /// </summary>
    public static string JsMoveLayout()
    {
        HttpContext ctx = HttpContext.Current;
        object objSnap = ctx == null || ctx.Session == null ? null : ctx.Session["SnapGrid"];
        string strSnap = ctx != null && (objSnap == null || objSnap.ToString() == "false") ? GetSnapPixel(ctx.Application) : "0";
        return "var currentlyMovingElement = null, xdifferencetoelementposition = 0, ydifferencetoelementposition = 0, xt = 0, yt = 0, LayoutSnap = " + Pixels(strSnap) + ";\r\n"
            + "function LayoutScroll(){ return [document.documentElement.scrollLeft || document.body.scrollLeft, document.documentElement.scrollTop || document.body.scrollTop]; }\r\n"
            + "function ShowStatus(el){ window.status = el.id.substring(4) + ': ' + el.style.top + ', ' + el.style.left; }\r\n"
            + "function LayoutUpdateForm(){ var a = window.LayoutElms || [];\r\n"
            + "  for (var i = 0; i < a.length; i++) { var f = document.getElementsByName(a[i][0]);\r\n"
            + "    for (var j = 0; j < f.length; j++) if (f[j].tagName == 'INPUT') f[j].value = a[i][1] + ',' + a[i][2]; } }\r\n"
            + "function DrawElements(){ var a = window.LayoutElms || [], s = window.LayoutSizes || [];\r\n"
            + "  for (var i = 0; i < a.length; i++) { var el = document.getElementById(a[i][0]); if (el) { el.style.top = a[i][1] + 'px'; el.style.left = a[i][2] + 'px'; } }\r\n"
            + "  for (var i = 0; i < s.length; i++) { var el = document.getElementById(s[i][0]); if (el) { if (s[i][1] > 0) el.style.minWidth = s[i][1] + 'px'; if (s[i][2] > 0) el.style.minHeight = s[i][2] + 'px'; } }\r\n"
            + "  LayoutUpdateForm(); }\r\n"
            + "document.onmousedown = function(e){ e = e || window.event; var t = e.target || e.srcElement;\r\n"
            + "  if (!t || t.tagName != 'IMG' || !t.name || t.name.indexOf('ele_') != 0 || !document.getElementById(t.name)) return true;\r\n"
            + "  currentlyMovingElement = document.getElementById(t.name); var sc = LayoutScroll();\r\n"
            + "  xdifferencetoelementposition = e.clientX + sc[0] - currentlyMovingElement.offsetLeft; ydifferencetoelementposition = e.clientY + sc[1] - currentlyMovingElement.offsetTop; return false; };\r\n"
            + "document.onmousemove = function(e){ if (!currentlyMovingElement) return true; e = e || window.event; var sc = LayoutScroll();\r\n"
            + "  xt = Math.max(0, e.clientX + sc[0] - xdifferencetoelementposition); yt = Math.max(0, e.clientY + sc[1] - ydifferencetoelementposition);\r\n"
            + "  if (LayoutSnap > 0) { xt = xt - xt % LayoutSnap; yt = yt - yt % LayoutSnap; }\r\n"
            + "  currentlyMovingElement.style.left = xt + 'px'; currentlyMovingElement.style.top = yt + 'px'; ShowStatus(currentlyMovingElement); return false; };\r\n"
            + "document.onmouseup = function(e){ if (!currentlyMovingElement) return true; var a = window.LayoutElms || [];\r\n"
            + "  for (var i = 0; i < a.length; i++) if (a[i][0] == currentlyMovingElement.id) { a[i][1] = parseInt(currentlyMovingElement.style.top, 10); a[i][2] = parseInt(currentlyMovingElement.style.left, 10); }\r\n"
            + "  currentlyMovingElement = null; LayoutUpdateForm(); return false; };\r\n"
            + "function saveredirect(type, form, element){ var f = document.forms['aspnetForm'] || document.forms[0]; LayoutUpdateForm();\r\n"
            + "  var h = document.createElement('input'); h.type = 'hidden'; h.name = 'saveredirect'; h.value = type + ',' + element; f.appendChild(h); f.submit(); }\r\n"
            + "if (window.addEventListener) window.addEventListener('load', DrawElements, false); else window.attachEvent('onload', DrawElements);\r\n";
    }

    /// <summary>
    /// Shows the message a layout designer's step left in Session["ErrorMsg"] (and clears it) and
    /// ends the page: 1 when there was one, 0 otherwise.
    /// </summary>
    public static int GetErrorMsg(HttpSessionState session, HttpResponse response)
    {
        string strMsg = session["ErrorMsg"] as string;
        if (string.IsNullOrEmpty(strMsg))
            return 0;
        session["ErrorMsg"] = null;
        response.Write("<script type=\"text/javascript\">alert('" + HttpUtility.JavaScriptStringEncode(strMsg) + "');</script>\r\n");
        response.End();
        return 1;
    }
    #endregion

    #region XML of the designed forms
    /// <summary>
    /// The attribute's value, or "" when the node or attribute is absent.
    /// </summary>
    public static string GetAttribute(XmlNode node, string strName)
    {
        if (node == null || node.Attributes == null || node.Attributes[strName] == null)
            return "";
        return node.Attributes[strName].Value;
    }

    /// <summary>
    /// "true"/"false" attribute (any case, also "Y"/"N", "1"/"0"); bDefault when absent or other.
    /// </summary>
    public static bool GetBoolAttribute(XmlNode node, string strName, bool bDefault)
    {
        string str = GetAttribute(node, strName).Trim().ToLower();
        if (str == "true" || str == "y" || str == "1")
            return true;
        if (str == "false" || str == "n" || str == "0")
            return false;
        return bDefault;
    }

    /// <summary>
    /// Sets the attribute, adding it when absent.
    /// </summary>
    public static void SetAttribute(XmlNode node, string strName, string strValue)
    {
        XmlAttribute attr = node.Attributes[strName];
        if (attr == null)
        {
            attr = node.OwnerDocument.CreateAttribute(strName);
            node.Attributes.Append(attr);
        }
        attr.Value = strValue;
    }

    public static XmlNode FindMatchingNode(XmlNode node, string strXPath)
    {
        return node.SelectSingleNode(strXPath);
    }

    public static XmlNodeList FindMatchingNodes(XmlNode node, string strXPath)
    {
        return node.SelectNodes(strXPath);
    }

    /// <summary>
    /// The first child element of node named strName, or null.
    /// </summary>
    public static XmlNode GetNode(XmlNode node, string strName)
    {
        if (node == null || string.IsNullOrEmpty(strName))
            return null;
        foreach (XmlNode child in node.ChildNodes)
        {
            if (child.Name == strName)
                return child;
        }
        return null;
    }

    /// <summary>
    /// The input errors of the form's fields in container, one line each: a field whose node is
    /// required="Y" (or whose view-nView flag requiredN is "Y") and whose control is empty.
    /// </summary>
    public static string AutoValidateFromXML(XmlElement root, Control container, DataSet dsForm, DataRow row, int nView)
    {
        string strErrors = "";
        foreach (XmlNode N in root.ChildNodes)
        {
            string strField = GetAttribute(N, "fieldname");
            if (strField == "" || !(GetBoolAttribute(N, "required", false) || GetBoolAttribute(N, "required" + nView, false)))
                continue;
            ITextControl ctl = container.FindControl(strField) as ITextControl;
            if (ctl != null && ctl.Text.Trim() == "")
                strErrors += (GetAttribute(N, "caption") != "" ? GetAttribute(N, "caption") : strField) + " is required.\\r\\n";
        }
        return strErrors;
    }
    #endregion

    #region Data
    public static DataTable FillDataTable(string strSql)
    {
        return GetDTSQL(strSql);
    }

    /// <summary>
    /// An open reader over the query; closing it closes its connection.
    /// </summary>
    public static SqlDataReader CreateDataReader(Page page, string strSql, string strConn)
    {
        SqlConnection conn = new SqlConnection(strConn);
        SqlCommand cmd = new SqlCommand(strSql, conn);
        conn.Open();
        return cmd.ExecuteReader(CommandBehavior.CloseConnection);
    }

    /// <summary>
    /// The first column of the query's first row, or "" when none.
    /// </summary>
    public static string ExeSQLGetSingleString(HttpApplicationState app, string strSql)
    {
        DataTable dt = GetDTSQL(strSql);
        if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
            return dt.Rows[0][0].ToString();
        return "";
    }
    #endregion

    #region Text
    /// <summary>
    /// The service's RemoveTroublesomeCharacters on a data-bound value (DBNull gives "").
    /// </summary>
    public static string RemoveTroublesomeCharacters(object obj)
    {
        return ObnoVik.RemoveTroublesomeCharacters(obj == null || obj == DBNull.Value ? null : obj.ToString());
    }

    /// <summary>
    /// Names (request types, services) of letters, digits and spaces only.
    /// </summary>
    public static bool IsValidName(string strName)
    {
        return strName != null && Regex.IsMatch(strName, @"^[A-Za-z0-9 ]+$");
    }

    /// <summary>
    /// The file name's extension without the dot, or "".
    /// </summary>
    public static string GetFileExt(string strFile)
    {
        string strExt = System.IO.Path.GetExtension(strFile ?? "");
        return strExt.StartsWith(".") ? strExt.Substring(1) : strExt;
    }

    /// <summary>
    /// The date and time a new entry starts with: now.
    /// </summary>
    public static DateTime stddate()
    {
        return DateTime.Now;
    }

    /// <summary>
    /// The rows of a list of tick boxes in the order the page last showed them (their ids kept in
    /// vs[strKey]), rows new since then after them, so that a post reads each tick against the row
    /// it was made on; the order is kept for the next post.
    /// </summary>
    public static DataView InShownOrder(StateBag vs, string strKey, DataSet ds, string strIdCol)
    {
        DataTable dt = ds.Tables[0];
        ArrayList alShown = vs[strKey] as ArrayList ?? new ArrayList();
        dt.Columns.Add("ShownOrder", typeof(int));
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            int nShown = alShown.IndexOf(dt.Rows[i][strIdCol].ToString());
            dt.Rows[i]["ShownOrder"] = nShown < 0 ? alShown.Count + i : nShown;
        }
        DataView dv = new DataView(dt, "", "ShownOrder", DataViewRowState.CurrentRows);
        ArrayList alNow = new ArrayList();
        foreach (DataRowView drv in dv)
        {
            alNow.Add(drv[strIdCol].ToString());
        }
        vs[strKey] = alNow;
        return dv;
    }

    public static int GetInt(string str, int nDefault)
    {
        int n;
        return int.TryParse(str, out n) ? n : nDefault;
    }

    public static string Int2String(int n)
    {
        return n.ToString();
    }

    /// <summary>
    /// A number in the current culture's format with group separators ("1,234").
    /// </summary>
    public static string GetPSCulture(int n)
    {
        return n.ToString("N0", CultureInfo.CurrentCulture);
    }
    #endregion

    #region List-view profiles
    /// <summary>
    /// The default list view ([form] row) that a list-view form of the sys_forms view (its SD:
    /// D_Request, D_Task, ...) is copied to; null for another SD.
    /// </summary>
    private static string DefaultListView(string strSD)
    {
        switch (strSD)
        {
            case "D_Request": return "defaultrequest";
            case "D_Task": case "D_Event_Task": case "D_Meeting_Task": return "defaultaction";
            case "D_Customer": return "defaultsurvey";
            case "D_EUser": return "defaultselectenduser";
            case "D_Problem": return "defaultproblem";
            case "D_Change": return "defaultchange";
        }
        return null;
    }

    /// <summary>
    /// Copies the list view nFormId (an analyst's own layout, sys_forms.formid) into the profile
    /// nProfileId as its list view for strSD. The program keeps one profile, the default one (the
    /// [form] rows default*), so another profile id, an unknown form or SD copies nothing; nUserId
    /// 0 is the profile's own layout. False when nothing was copied.
    /// </summary>
    public static bool CopyResultSet(ProfileCommon profile, long nProfileId, string strSD, long nFormId, int nUserId)
    {
        string strTarget = DefaultListView(strSD);
        if (strTarget == null || nUserId != 0 || profile.TextValue("DefaultProfileID") != nProfileId.ToString())
            return false;
        SqlCommand cmd = new SqlCommand("SELECT sys_form_xml FROM sys_forms WHERE formid=@nFormId");
        cmd.Parameters.AddWithValue("@nFormId", nFormId);
        DataTable dt = GetDTCMD(cmd);
        if (dt == null || dt.Rows.Count == 0)
            return false;
        return FormDesignerDA.SaveFormXML(strTarget, "", dt.Rows[0][0].ToString());
    }

    /// <summary>
    /// The default profile's list views as a script for the pages' client side:
    /// "var DefaultProfile = {...};", each default list view's XML under its form id.
    /// </summary>
    public static string DefProfileToJasonStr(HttpApplicationState app, ProfileCommon profile)
    {
        System.Collections.Generic.Dictionary<string, string> views = new System.Collections.Generic.Dictionary<string, string>();
        foreach (string strSD in new string[] { "D_Request", "D_Task", "D_Customer", "D_EUser", "D_Problem", "D_Change" })
        {
            string strForm = DefaultListView(strSD);
            views[strForm] = FormDesignerDA.LoadRessetFormFromProfile(strForm);
        }
        return "var DefaultProfile = " + new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(views) + ";\r\n";
    }
    #endregion
}
