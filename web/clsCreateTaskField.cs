namespace OperationClass
{
    /// <summary>The column editor's (004 FormEditRSField) column to make: its layout, id, width and place.</summary>
    public class clsCreateTaskField
    {
        public string clsFormID { get; set; }
        public string taskID { get; set; }
        public string fieldColWidth { get; set; }
        public string fieldIndex { get; set; }
        public string ffnPrefix { get; set; }
    }
}
