/*
 * Lets a logged-in admin edit the font, size, tab index, dimensions and position of one child
 * element in a form's layout XML. Every request checks the admin login and reloads the XML for the
 * session user. Only the first request copies the query-string keys into text boxes, which keep
 * them across postbacks, and fills the controls from the named element. Saving writes the control
 * values back into that element, stores the XML according to which key is present, and redirects
 * to the designer page.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Xml;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.ListControls;

public partial class FormEditInline : System.Web.UI.Page
{
    //  ---   object class value   ---  //
    public XmlDocument xmlForm;
    public DataSet ds;
    public System.Collections.Hashtable htROUser;
    //  ---   event handler methods   ---  //
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        // MyInit runs on postbacks too, so the save handler gets a freshly loaded xmlForm to edit;
        // skipping it would leave xmlForm null when UpdateData runs.
        MyInit();
        if (!IsPostBack) InitCtrl();
    }
    //  ---   private methods   ---   //
    private void MyInit()
    {
        // Session["User"] must be set here, since calling ToString on a null session value throws.
        xmlForm = FormXMLUtil.LoadXML(Request, Session["User"].ToString());
        lbTTL.Text = "Inline " + Application["appcommentterm"] + "s";
        LayUtil.SetFont(form1, Application);

    }
    private void InitCtrl()
    {
        textSrchFormH.Text = LayUtil.GetQueryString(Request,"searchform");
        textFormH.Text = LayUtil.GetQueryString(Request, "form");
        textReqClassH.Text = LayUtil.GetQueryString(Request, "reqclass");
        textEleH.Text = LayUtil.GetQueryString(Request, "element");
        textQukInfoH.Text = LayUtil.GetQueryString(Request, "quickinfo");
        textRessetH.Text = LayUtil.GetQueryString(Request, "resultset");

        // These application-wide values are the defaults when no element is named or no child
        // matches it.
        string textfont = Application["appfont"].ToString();
        string textfontsize = Application["appdeffontpx"].ToString();
        string textheight = "";
        string textsize = "";
        string textindex = "";
        string textleft = "";
        string texttop = "";
        string textwidth = "";
        if (textEleH.Text != "")
        {
            // The loop does not stop at a match, so if several children share the name, the last
            // one's attributes fill the controls.
            foreach (XmlNode xNode in xmlForm.DocumentElement.ChildNodes)
            {
                if (xNode.Name == textEleH.Text)
                {
                    textfont = LayUtil.GetAttribute(xNode, "font-family");
                    textfontsize = LayUtil.GetAttribute(xNode, "font-size");
                    textheight = LayUtil.GetAttribute(xNode, "height");
                    textsize = LayUtil.GetAttribute(xNode, "size");
                    textwidth = LayUtil.GetAttribute(xNode, "width");
                    textindex = LayUtil.GetAttribute(xNode, "tabindex");
                    textleft = LayUtil.GetAttribute(xNode, "left");
                    texttop = LayUtil.GetAttribute(xNode, "top");
                }
            }
        }
        textLeft.Text = textleft;
        textTop.Text = texttop;
        ddFont.Items.Clear();
        DropDownItem xItem = new DropDownItem("Verdana", "Verdana");
        ddFont.Items.Add(xItem);
        xItem = new DropDownItem("Arial", "Arial");
        ddFont.Items.Add(xItem);
        xItem = new DropDownItem("Sans-Serif", "Sans-Serif");
        ddFont.Items.Add(xItem);
        xItem = new DropDownItem("Times New Roman", "Times New Roman");
        ddFont.Items.Add(xItem);
        ddFont.SelectedValue = textfont;

        // Adds font sizes 8 through 20, thirteen items; the upper bound of 21 is exclusive.
        for (int i = 8; i < 21; i++)
        {
            xItem = new DropDownItem(i.ToString(), i.ToString());
            ddFontSize.Items.Add(xItem);
        }
        ddFontSize.SelectedValue = textfontsize;
        textInd.Text = textindex;
        textSize.Text = textsize;
        textWidth.Text = textwidth;
        textHeight.Text = textheight;
        imgDel.Visible = false;
        // The form key takes precedence over searchform for the back button; with neither,
        // PostBackUrl is left unchanged.
        if (textFormH.Text != "")
        {
            imgBack.PostBackUrl = "FormDesigner.aspx?form=" + textFormH.Text + "&reqclass=" + textReqClassH.Text;

        }
        else
        {
            if (textSrchFormH.Text != "")
            {
                imgBack.PostBackUrl = "FormDesignerSrch.aspx?searchform=" + textSrchFormH.Text;
            }  

        }
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // UpdateData changes only the in-memory document, and SaveXML then persists it; on failure
        // an alert is shown and the page stays put instead of redirecting.
        UpdateData();
        if (!SaveXML())
        {
            ClientScript.RegisterStartupScript(GetType(), "SaveFailed", "alert('The changes could not be saved.');", true);
            return;
        }
        NavigateBack();
    }
    private void UpdateData()
    {
        foreach (XmlElement xNode in xmlForm.DocumentElement.ChildNodes)
        {
            if (xNode.Name == textEleH.Text)
            {
                LayUtil.SetAttribute(xNode, "font-family", ddFont.SelectedValue);
                LayUtil.SetAttribute(xNode, "font-size", ddFontSize.SelectedValue);
                LayUtil.SetAttribute(xNode, "tabindex", textInd.Text);
                LayUtil.SetAttribute(xNode, "height", textHeight.Text);
                LayUtil.SetAttribute(xNode, "size", textSize.Text);
                LayUtil.SetAttribute(xNode, "width", textWidth.Text);
                // A non-numeric entry such as "abc" or an empty box stores "1", while "25" is
                // stored as typed; the other fields are written without any check.
                if (LayUtil.IsNumeric(textLeft.Text))
                {
                    LayUtil.SetAttribute(xNode, "left", textLeft.Text);

                }
                else
                {
                    LayUtil.SetAttribute(xNode, "left", "1");
                }
                if (LayUtil.IsNumeric(textTop.Text))
                {
                    LayUtil.SetAttribute(xNode, "top", textTop.Text);

                }
                else
                {
                    LayUtil.SetAttribute(xNode, "top", "1");
                }
                // Stops after the first child with the matching name, so only that element is
                // updated.
                break;
            }

        }

    }
    public bool SaveXML()
    {
        // The keys are checked in the order form, quickinfo, resultset, searchform, and only the
        // first non-empty one decides where the XML goes.
        if (textFormH.Text != "")
        {
            return FormDesignerDA.SaveFormXML(textFormH.Text, textReqClassH.Text, xmlForm.InnerXml);
        }
        else if (textQukInfoH.Text != "")
        {
            return FormDesignerDA.SaveQukInfoFormXML(textQukInfoH.Text, xmlForm.InnerXml);
        }
        else if (textRessetH.Text != "")
        {
            // Result-set layouts are stored together with the current session user.
            return FormDesignerDA.SaveUserRessetForm(textRessetH.Text, Session["User"].ToString(), xmlForm.InnerXml);
        }
        else if (textSrchFormH.Text != "")
        {
            return FormDesignerDA.SaveSrchForm(textSrchFormH.Text, xmlForm.InnerXml);
        }
        else
        {
            // With no key present nothing is stored, yet true is returned, so the save handler
            // goes straight on to navigating back.
            return true;
        }
    }
    /// <summary>
    /// Only form or searchform lead to a redirect; with only quickinfo or resultset set, no
    /// redirect happens and the page renders again.
    /// </summary>
    private void NavigateBack()
    {
        if (textFormH.Text != "")
        {
            Response.Redirect("FormDesigner.aspx?form=" + textFormH.Text + "&reqclass=" + textReqClassH.Text);

        }
        else
        {
            if (textSrchFormH.Text != "")
            {
                Response.Redirect("FormDesignerSrch.aspx?searchform=" + textSrchFormH.Text);
            }

        }
    }
}
