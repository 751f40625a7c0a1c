namespace SqlDao
{
    /// <summary>The column editor's store (004 FormEditRSField): a result-set layout edited in gb goes to the analyst's [userform] row.</summary>
    public class clsDB
    {
        private readonly CFFGlobalVariable gb;

        public clsDB(ref CFFGlobalVariable gb)
        {
            this.gb = gb;
        }

        /// <summary>Stores the layout strForm as changed in gb, so that the designer builds the list anew from it.</summary>
        public bool updateFormRebuild(string strForm)
        {
            return FormDesignerDA.SaveUserRessetForm(strForm, gb.User, gb.Layout(strForm).OuterXml);
        }
    }
}
