using System.Xml;

namespace SqlDao
{
    /// <summary>
    /// A column of a result-set layout as the column editor (004 FormEditRSField) makes it: an element
    /// of the list node named clsFormFieldID, with the database field (fieldname) and its heading
    /// (caption), as the result-set designer reads them.
    /// </summary>
    public class clsFormField
    {
        private readonly CFFGlobalVariable gb;

        public clsFormField(ref CFFGlobalVariable gb)
        {
            this.gb = gb;
        }

        public string clsFormID { get; set; }
        public string clsFormFieldID { get; set; }
        public string clsTabIndex { get; set; }
        public string clsFieldHeading { get; set; }
        public string clsTaskID { get; set; }
        public string clsRequired { get; set; }
        public string clsGlobalField { get; set; }
        public string clsFname { get; set; }

        /// <summary>The first column name "col" + n that the layout doesn't hold.</summary>
        public string getNextFieldNo()
        {
            int n = 1;
            while (gb.Layout(clsFormID).GetElementsByTagName("col" + n).Count > 0 || gb.NewColumns.ContainsKey("col" + n))
                n++;
            return "col" + n;
        }

        /// <summary>Makes the column strId for the field and its heading; clsTaskForm.createNewTasField puts it in the list.</summary>
        public void createNewFormField(string strId)
        {
            XmlElement col = gb.Layout(clsFormID).CreateElement(strId);
            col.SetAttribute("fieldname", clsFname);
            col.SetAttribute("caption", clsFieldHeading);
            gb.NewColumns[strId] = col;
            clsFormFieldID = strId;
        }

        /// <summary>Takes the column clsFormFieldID out of the list.</summary>
        public void deleteFormField()
        {
            XmlNode col = gb.Column(clsFormID, clsFormFieldID);
            if (col != null)
                col.ParentNode.RemoveChild(col);
        }
    }
}
