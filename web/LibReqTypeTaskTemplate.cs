using System.Data;

/// <summary>
/// Code-behind of LibReqTypeTaskTemplate.aspx (012's precompiled libreqtypetasktemplate_aspx): the
/// task templates of the request type ?sys_requesttype_id= (reached from LibReqType.aspx). Each
/// opens in LibReqTypeTaskTemplateInfo.aspx; its Dependency link shows the type's templates in
/// dialogSelDepend; delete (btnDel_Click) takes the template whose id the confirm put in textIDH.
/// </summary>
public partial class LibReqTypeTaskTemplate : TaskTemplateListPage
{
    protected override string IdKey { get { return "sys_requesttype_id"; } }
    protected override string InfoPage { get { return "LibReqTypeTaskTemplateInfo.aspx"; } }
    protected override string TitleText { get { return "{{actiontype}} Templates of {{requesttype}} "; } }

    protected override DataSet GetTemplates(string strId)
    {
        return TaskDA.GetTaskTemplates(strId);
    }

    protected override void CheckLogin()
    {
        LayUtil.CheckLoginAdmin(Session, Response);
    }
}
