using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace iVBusinessLogic.Legends
{
    /// <summary>A combination drop-down list: its name and, once loaded, its items.</summary>
    public class LegList
    {
        public string name = "";
        public LegListItems Items = new LegListItems();
    }

    /// <summary>The items of a loaded list (main), in their order.</summary>
    public class LegListItems
    {
        public List<ListItems> main;
    }

    /// <summary>One item of a list ([listitem]); a new item has no id yet.</summary>
    public class ListItems
    {
        public string listitem_id = "";
        public string listitem = "";
    }

    /// <summary>
    /// The combination drop-down lists that form fields offer (FormEditComboField): a list is named
    /// in [combolist] when made, and its items are the [listitem] rows under its name.
    /// </summary>
    public class LegListManagement
    {
        public LegList list = new LegList();
        private readonly List<string> removed = new List<string>();

        private static SqlCommand Cmd(SqlConnection conn, string strSql, string strList)
        {
            SqlCommand cmd = new SqlCommand(strSql, conn);
            cmd.Parameters.AddWithValue("@strList", strList ?? "");
            return cmd;
        }

        private static bool Exists(SqlConnection conn, string strList)
        {
            return Convert.ToInt32(Cmd(conn, "SELECT (SELECT COUNT(*) FROM [combolist] WHERE list=@strList) + (SELECT COUNT(*) FROM [listitem] WHERE list=@strList)", strList).ExecuteScalar()) > 0;
        }

        /// <summary>Every list, by name (column listitem), into the grid's data set.</summary>
        public void FindAll(string strDbase, DataSet ds, ref string errmsg)
        {
            errmsg = "";
            ds.Tables.Clear();
            using (SqlConnection conn = new SqlConnection(strDbase))
                new SqlDataAdapter(Cmd(conn, "SELECT list AS listitem FROM [combolist] UNION SELECT list FROM [listitem] ORDER BY 1", "")).Fill(ds);
        }

        /// <summary>Makes the list parent; a blank or taken name is refused in errmsg.</summary>
        public void NewSaved(string strDbase, LegList parent, ref string errmsg)
        {
            errmsg = "";
            if (string.IsNullOrEmpty(parent.name) || parent.name.Trim() == "")
            {
                errmsg = "The name cannot be empty.";
                return;
            }
            using (SqlConnection conn = new SqlConnection(strDbase))
            {
                conn.Open();
                if (Exists(conn, parent.name))
                {
                    errmsg = "'" + parent.name + "' already exists.";
                    return;
                }
                Cmd(conn, "INSERT INTO [combolist] (list) VALUES (@strList)", parent.name).ExecuteNonQuery();
            }
            list = parent;
        }

        /// <summary>Loads the list parent with its items; errmsg tells when there is none.</summary>
        public void Read(string strDbase, LegList parent, ref string errmsg)
        {
            ResetAndFind(strDbase, parent, true, ref errmsg);
        }

        /// <summary>Loads the list parent (with its items when bItems); errmsg tells when there is none.</summary>
        public void ResetAndFind(string strDbase, LegList parent, bool bItems, ref string errmsg)
        {
            errmsg = "";
            removed.Clear();
            list = new LegList { name = parent.name };
            using (SqlConnection conn = new SqlConnection(strDbase))
            {
                conn.Open();
                if (!Exists(conn, parent.name))
                {
                    errmsg = "There is no list '" + parent.name + "'.";
                    return;
                }
                if (!bItems)
                    return;
                list.Items.main = new List<ListItems>();
                using (SqlDataReader dr = Cmd(conn, "SELECT listitem_id, listitem FROM [listitem] WHERE list=@strList ORDER BY listitem_id", parent.name).ExecuteReader())
                    while (dr.Read())
                        list.Items.main.Add(new ListItems { listitem_id = dr[0].ToString(), listitem = dr[1].ToString() });
            }
        }

        /// <summary>Deletes the loaded list with its items.</summary>
        public void Delete(string strDbase, ref string errmsg)
        {
            errmsg = "";
            using (SqlConnection conn = new SqlConnection(strDbase))
            {
                conn.Open();
                Cmd(conn, "DELETE FROM [listitem] WHERE list=@strList", list.name).ExecuteNonQuery();
                Cmd(conn, "DELETE FROM [combolist] WHERE list=@strList", list.name).ExecuteNonQuery();
            }
        }

        /// <summary>Renames the loaded list, with its items, to strName; a blank or taken name is refused in errmsg.</summary>
        public void Rename(string strDbase, string strName, ref string errmsg)
        {
            errmsg = "";
            if (string.IsNullOrEmpty(strName) || strName.Trim() == "")
            {
                errmsg = "The name cannot be empty.";
                return;
            }
            using (SqlConnection conn = new SqlConnection(strDbase))
            {
                conn.Open();
                if (strName != list.name && Exists(conn, strName))
                {
                    errmsg = "'" + strName + "' already exists.";
                    return;
                }
                foreach (string strSql in new string[] { "UPDATE [combolist] SET list=@strName WHERE list=@strList", "UPDATE [listitem] SET list=@strName WHERE list=@strList" })
                {
                    SqlCommand cmd = Cmd(conn, strSql, list.name);
                    cmd.Parameters.AddWithValue("@strName", strName);
                    cmd.ExecuteNonQuery();
                }
            }
            list.name = strName;
        }

        /// <summary>A copy of the item at index, or a blank item when there is none.</summary>
        public ListItems OpenListitem(int index)
        {
            if (list.Items.main == null || index < 0 || index >= list.Items.main.Count)
                return new ListItems();
            ListItems item = list.Items.main[index];
            return new ListItems { listitem_id = item.listitem_id, listitem = item.listitem };
        }

        /// <summary>Adds item as a new item of the list (stored by Save).</summary>
        public void AddListitem(ListItems item)
        {
            item.listitem_id = "";
            list.Items.main.Add(item);
        }

        /// <summary>The index of the item with item's id (or, with no id, its text), or -1.</summary>
        public int FindListItemIndex(ListItems item)
        {
            if (list.Items.main == null)
                return -1;
            if (!string.IsNullOrEmpty(item.listitem_id))
                return list.Items.main.FindIndex(x => x.listitem_id == item.listitem_id);
            return list.Items.main.FindIndex(x => x.listitem == item.listitem);
        }

        public void EditListitem(int index, ListItems item)
        {
            if (index >= 0 && index < list.Items.main.Count)
                list.Items.main[index] = item;
        }

        public void DeleteListitem(int index)
        {
            if (index < 0 || index >= list.Items.main.Count)
                return;
            if (list.Items.main[index].listitem_id != "")
                removed.Add(list.Items.main[index].listitem_id);
            list.Items.main.RemoveAt(index);
        }

        /// <summary>Stores the loaded list's items: removed ones deleted, others updated or added. A blank item is refused in errmsg.</summary>
        public void Save(string strDbase, ref string errmsg)
        {
            errmsg = "";
            List<ListItems> items = list.Items.main ?? new List<ListItems>();
            foreach (ListItems item in items)
                if (string.IsNullOrEmpty(item.listitem) || item.listitem.Trim() == "")
                {
                    errmsg = "An item cannot be empty.";
                    return;
                }
            using (SqlConnection conn = new SqlConnection(strDbase))
            {
                conn.Open();
                foreach (string strId in removed)
                {
                    SqlCommand cmd = Cmd(conn, "DELETE FROM [listitem] WHERE listitem_id=@nId AND list=@strList", list.name);
                    cmd.Parameters.AddWithValue("@nId", int.Parse(strId));
                    cmd.ExecuteNonQuery();
                }
                foreach (ListItems item in items)
                {
                    SqlCommand cmd = item.listitem_id == ""
                        ? Cmd(conn, "INSERT INTO [listitem] (list, listitem) VALUES (@strList, @strItem)", list.name)
                        : Cmd(conn, "UPDATE [listitem] SET listitem=@strItem WHERE listitem_id=@nId AND list=@strList", list.name);
                    cmd.Parameters.AddWithValue("@strItem", item.listitem);
                    if (item.listitem_id != "")
                        cmd.Parameters.AddWithValue("@nId", int.Parse(item.listitem_id));
                    cmd.ExecuteNonQuery();
                }
            }
            removed.Clear();
        }

        /// <summary>The loaded list's items (listitem_id, listitem) into ds; nTop items when above 0, else all.</summary>
        public void FindListItems2(string strDbase, DataSet ds, int nTop, ref string errmsg)
        {
            errmsg = "";
            ds.Tables.Clear();
            string strTop = nTop > 0 ? "TOP " + nTop + " " : "";
            using (SqlConnection conn = new SqlConnection(strDbase))
                new SqlDataAdapter(Cmd(conn, "SELECT " + strTop + "listitem_id, listitem FROM [listitem] WHERE list=@strList ORDER BY listitem_id", list.name)).Fill(ds);
        }
    }
}
