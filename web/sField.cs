/// <summary>
/// The field descriptor that ChangeInfo's code-behind (018) keeps one of (dataField); nothing reads
/// or sets any member of it.
/// </summary>
public class sField
{
}
