using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// A grid's EmptyRowsTemplate that shows one line of text (025 ReqCommentInline: "No comments").
/// </summary>
public class MyEmptyRowsTemplate : ITemplate
{
    private string strText;

    public MyEmptyRowsTemplate(string text)
    {
        strText = text;
    }

    public void InstantiateIn(Control container)
    {
        Label lb = new Label();
        lb.Text = strText;
        container.Controls.Add(lb);
    }
}
