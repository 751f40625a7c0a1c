// Stand-in for Infragistics' hierarchical data source (Infragistics.Web.UI.DataSourceControls):
// WebHierarchicalDataSource with its DataViews and DataRelations, feeding WebHierarchicalDataGrid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.DataSourceControls
{
    /// <summary>One view of the data: a data source (a DataSet, DataTable or list) and the table it takes.</summary>
    public class DataView
    {
        public string ID { get; set; } = "";
        public string DataMember { get; set; } = "";
        public object DataSource { get; set; }

        /// <summary>The data source as a DataSet.</summary>
        public DataSet Data { get { return DataSource as DataSet; } set { DataSource = value; } }

        internal WebHierarchicalDataSource Owner;

        /// <summary>Views read their source each time the grid binds, so there is nothing to reload.</summary>
        public void Refresh() { }

        internal IEnumerable Rows() { return StubData.Rows(DataSource ?? (Owner == null ? null : Owner.Data), DataMember); }
    }

    /// <summary>Links a parent view's rows to a child view's rows by equal column values.</summary>
    public class DataRelation
    {
        public string ParentDataViewID { get; set; } = "";
        public string ChildDataViewID { get; set; } = "";
        [TypeConverter(typeof(StringArrayConverter))]
        public string[] ParentColumns { get; set; } = new string[0];
        [TypeConverter(typeof(StringArrayConverter))]
        public string[] ChildColumns { get; set; } = new string[0];
    }

    public class DataViewCollection : Collection<DataView>
    {
        internal WebHierarchicalDataSource Owner;
        protected override void InsertItem(int index, DataView item) { item.Owner = Owner; base.InsertItem(index, item); }
    }

    public class DataRelationCollection : Collection<DataRelation> { }

    /// <summary>A row handed to the grid by the hierarchical source; Item is the underlying data row.</summary>
    public class WebHierarchyData
    {
        public WebHierarchyData(object item) { Item = item; }
        public object Item { get; }
    }

    /// <summary>Holds the views and relations; renders nothing.</summary>
    [ParseChildren(true), PersistChildren(false)]
    public class WebHierarchicalDataSource : Control
    {
        public WebHierarchicalDataSource() { DataViews = new DataViewCollection { Owner = this }; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataViewCollection DataViews { get; }

        /// <summary>The DataSet the views read when they have no data source of their own.</summary>
        public DataSet Data { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataRelationCollection DataRelations { get; } = new DataRelationCollection();

        private DataView View(string id)
        {
            foreach (DataView v in DataViews) if (v.ID == id) return v;
            return null;
        }

        /// <summary>The top rows: the parent view of the first relation, or the first view.</summary>
        internal IEnumerable ParentView()
        {
            DataView v = DataRelations.Count > 0 ? View(DataRelations[0].ParentDataViewID) : null;
            if (v == null && DataViews.Count > 0) v = DataViews[0];
            return v == null ? new object[0] : v.Rows();
        }

        /// <summary>The rows of the child view (by ID) whose child columns equal the parent row's parent columns.</summary>
        internal IEnumerable ChildRows(string childViewId, DataRowView parent)
        {
            DataRelation rel = null;
            foreach (DataRelation r in DataRelations) if (r.ChildDataViewID == childViewId || rel == null) rel = r;
            DataView child = rel == null ? View(childViewId) : View(rel.ChildDataViewID);
            List<object> result = new List<object>();
            if (child == null) return result;
            foreach (object item in child.Rows())
            {
                bool match = true;
                if (rel != null && parent != null)
                    for (int i = 0; i < rel.ParentColumns.Length && i < rel.ChildColumns.Length; i++)
                        if (!Equals(StubData.Field(parent, rel.ParentColumns[i]), StubData.Field(item, rel.ChildColumns[i]))) { match = false; break; }
                if (match) result.Add(item);
            }
            return result;
        }

        protected override void Render(HtmlTextWriter writer) { }
    }
}
