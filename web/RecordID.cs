/// <summary>
/// How ProjectDA finds a project: by its record id (ProjectProperty.ProjectID).
/// </summary>
public enum RecordID
{
    ID
}
