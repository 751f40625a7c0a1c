namespace SqlDao
{
    /// <summary>A column of the column editor (004 FormEditRSField): its place in the list (mapTask) and its field (mapField).</summary>
    public class clsFormMapField
    {
        public clsFormMapField(ref CFFGlobalVariable gb)
        {
        }

        public clsTaskForm mapTask { get; set; }
        public clsFormField mapField { get; set; }
    }
}
