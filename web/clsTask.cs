namespace OperationClass
{
    /// <summary>A column of the column editor (004 FormEditRSField) as one operation: its list, id and whether it is new (opt "N") or updated ("U").</summary>
    public class clsTask
    {
        public clsTask(ref CFFGlobalVariable gb)
        {
        }

        public SqlDao.clsTaskForm taskForm { get; set; }
        public string taskID { get; set; }
        public string ffnPrefix { get; set; }
        public string opt { get; set; }
    }
}
