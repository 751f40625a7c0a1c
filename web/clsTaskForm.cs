using System.Xml;

namespace SqlDao
{
    /// <summary>
    /// The list of a result-set layout (its node result...) with the columns under their headings,
    /// as the column editor (004 FormEditRSField) adds and removes them.
    /// </summary>
    public class clsTaskForm
    {
        private readonly CFFGlobalVariable gb;

        public clsTaskForm(ref CFFGlobalVariable gb)
        {
            this.gb = gb;
        }

        public string clsFormID { get; set; }
        public string clstaskHeading { get; set; }
        public string ffnPrefix { get; set; }
        public string clsTaskID { get; set; }
        /// <summary>The column to make as the page sets it (its width).</summary>
        public OperationClass.clsCreateTaskField createTaskField { get; set; }

        /// <summary>How many columns of the layout strForm have the heading strHeading.</summary>
        public int checkTaskHeadCount(string strForm, string strHeading)
        {
            int n = 0;
            XmlNode list = gb.List(strForm);
            if (list != null)
                foreach (XmlNode col in list.ChildNodes)
                    if (col.NodeType == XmlNodeType.Element && LayUtil.GetAttribute(col, "caption") == strHeading)
                        n++;
            return n;
        }

        /// <summary>Gives the layout a list to put the heading's columns in, when it has none.</summary>
        public void insertTaskHead()
        {
            if (gb.List(clsFormID) == null)
            {
                XmlDocument doc = gb.Layout(clsFormID);
                XmlElement list = doc.CreateElement("result1");
                list.SetAttribute("top", "100");
                list.SetAttribute("left", "50");
                doc.DocumentElement.AppendChild(list);
            }
        }

        /// <summary>Puts the column strFieldId made by clsFormField.createNewFormField at the end of the list, with createTaskField's width.</summary>
        public void createNewTasField(bool bGlobal, string strFieldId)
        {
            XmlElement col;
            XmlNode list = gb.List(clsFormID);
            if (list != null && gb.NewColumns.TryGetValue(strFieldId, out col))
            {
                if (createTaskField != null)
                    col.SetAttribute("width", createTaskField.fieldColWidth);
                list.AppendChild(col);
                gb.NewColumns.Remove(strFieldId);
            }
        }

        /// <summary>Takes the column clsTaskID out of the list when it stands under the heading clstaskHeading.</summary>
        public void deleteTaskForm()
        {
            XmlNode col = gb.Column(clsFormID, clsTaskID);
            if (col != null && LayUtil.GetAttribute(col, "caption") == clstaskHeading)
                col.ParentNode.RemoveChild(col);
        }

        /// <summary>Takes the column clsTaskID out of the list.</summary>
        public void deleteTaskField()
        {
            XmlNode col = gb.Column(clsFormID, clsTaskID);
            if (col != null)
                col.ParentNode.RemoveChild(col);
        }
    }
}
