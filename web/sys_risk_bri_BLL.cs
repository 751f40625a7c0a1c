/*
 * Business-layer wrapper over sys_risk_bri_DAL for rule records. Each method creates its own DAL
 * object, and most open a connection, make one DAL call and close it in finally; any exception is
 * rethrown as a new Exception whose message is the method name followed by the original message.
 * fws_riskbri_getinfobyid unpacks the first matching row into ref parameters for the edit page.
 * The four ordering helpers, from riskbri_patdd_getorder_risk_standard through
 * riskbri_patdd_setorder4down_risk_standard, build SQL text from integers into the shared sqlin
 * field, read it with gettable and never call opensqlconn or closesqlconn.
 */
using System;
using System.Data;

public class sys_risk_bri_BLL
{
    /// <summary>
    /// Query text shared by the ordering helpers; each one resets it to empty before building its
    /// query.
    /// </summary>
    string sqlin;
    /// <summary>
    /// Returns the new record's id by converting the insert result; a null result converts to 0,
    /// while other non-numeric results throw and are rewrapped.
    /// </summary>
    public int fws_riskbri_add(string p_s_name, string p_s_desc, int p_i_ordering, string p_i_brsel_json, string p_i_bract_json, bool p_b_enabled, int p_i_brsel_logic, string p_s_url, string p_s_username, string p_s_password, string p_s_authen, bool p_b_forcereplace, int p_i_severity_b, int p_i_severity_h, int p_i_severity_updb, int p_i_status_ntf, int p_i_status_b)
    {
        Int32 i_id = 0;

        sys_risk_bri_DAL y = new sys_risk_bri_DAL();

        y.opensqlconn();

        try
        {
            i_id = Convert.ToInt32(y.sys_risk_bri_ins(p_s_name, p_s_desc, p_i_ordering, p_i_brsel_json, p_i_bract_json, p_b_enabled, p_i_brsel_logic, p_s_url, p_s_username, p_s_password, p_s_authen, p_b_forcereplace, p_i_severity_b, p_i_severity_h, p_i_severity_updb, p_i_status_ntf, p_i_status_b));

            return i_id;
        }
        catch (Exception ex)
        {
            throw (new Exception("fws_riskbri_add: " + ex.Message.ToString()));
        }
        finally
        {
            y.closesqlconn();
        }
    }

    /// <summary>
    /// Passes the DAL's table straight through; the connection is closed in finally after the table
    /// has been obtained.
    /// </summary>
    public DataTable fws_riskbri_unique_status_countrec(string p_s_key, string p_s_uniqueval)
    {


        sys_risk_bri_DAL y = new sys_risk_bri_DAL();

        y.opensqlconn();

        DataTable dataTable = new DataTable();
        try
        {
            dataTable = y.fws_riskbri_unique_status_countrec(p_s_key, p_s_uniqueval);

            return dataTable;
        }
        catch (Exception ex)
        {
            throw (new Exception("fws_riskbri_unique_status_countrec: " + ex.Message.ToString()));
        }
        finally
        {
            y.closesqlconn();
        }
    }

    /// <summary>
    /// Returns "1" when another record already uses the name and "0" otherwise. A positive id
    /// excludes the record itself, so a rule being edited does not clash with its own name: record
    /// 7 keeping its name gives "0", while record 7 taking record 3's name gives "1".
    /// </summary>
    public string check_unique(string p_s_name, int p_i_risk_bri_id)
    {
        string s_ret = "0";

        sys_risk_bri_DAL y = new sys_risk_bri_DAL();

        y.opensqlconn();

        var ssql = "";
        DataTable dataTable = new DataTable();
        try
        {
            // A null name is treated as empty, single quotes are doubled to fit the quoted
            // literal, and the N prefix marks it as a Unicode string.
            ssql = "select risk_bri_name from sys_risk_bri where risk_bri_name=N'" + (p_s_name ?? "").Replace("'", "''") + "'";
            // An id of 0 or less means a new record, so every record with the same name counts.
            if (p_i_risk_bri_id > 0)
            {
                ssql = ssql + " and risk_bri_id<>" + p_i_risk_bri_id;
            }

            dataTable = y.gettable(ssql);
            if (dataTable.Rows.Count > 0)
            {
                s_ret = "1";
            }

            return s_ret;
        }
        catch (Exception ex)
        {
            throw (new Exception("check_unique: " + ex.Message.ToString()));
        }
        finally
        {
            y.closesqlconn();
        }
    }

    /// <summary>
    /// Fills the ref parameters from the first row only. When no row matches, every ref value keeps
    /// what the caller passed in. A null in an integer or boolean column makes Convert throw, and
    /// the error is rewrapped with this method's name.
    /// </summary>
    public void fws_riskbri_getinfobyid(int p_i_risk_bri_id, ref string p_s_name, ref string p_s_desc, ref int p_i_ordering, ref string p_i_brsel_json, ref string p_i_bract_json, ref bool p_b_enabled, ref int p_i_brsel_logic, ref string p_s_url, ref string p_s_username, ref string p_s_password, ref string p_s_authen, ref bool p_b_forcereplace, ref int p_i_severity_b, ref int p_i_severity_h, ref int p_i_severity_updb, ref int p_i_status_ntf, ref int p_i_status_b)
    {
        sys_risk_bri_DAL y = new sys_risk_bri_DAL();

        y.opensqlconn();

        DataTable dataTable = new DataTable();
        try
        {
            dataTable = y.sys_risk_bri_get_by_id(p_i_risk_bri_id);

            if (dataTable.Rows.Count > 0)
            {
                p_s_name = dataTable.Rows[0]["risk_bri_name"].ToString();
                p_s_desc = dataTable.Rows[0]["risk_bri_desc"].ToString();
                p_i_ordering = Convert.ToInt32(dataTable.Rows[0]["risk_bri_ordering"]);
                p_i_brsel_json = dataTable.Rows[0]["risk_bri_brsel_json"].ToString();
                p_i_bract_json = dataTable.Rows[0]["risk_bri_bract_json"].ToString();
                p_b_enabled = Convert.ToBoolean(dataTable.Rows[0]["risk_bri_enabled"]);
                p_i_brsel_logic = Convert.ToInt32(dataTable.Rows[0]["risk_bri_brsel_logic"]);

                p_s_url = dataTable.Rows[0]["risk_bri_url"].ToString();
                p_s_username = dataTable.Rows[0]["risk_bri_username"].ToString();
                p_s_password = dataTable.Rows[0]["risk_bri_password"].ToString();
                p_s_authen = dataTable.Rows[0]["risk_bri_authen"].ToString();
                p_b_forcereplace = Convert.ToBoolean(dataTable.Rows[0]["risk_bri_forcereplace"]);

                p_i_severity_b = Convert.ToInt32(dataTable.Rows[0]["risk_bri_severity_b"]);
                p_i_severity_h = Convert.ToInt32(dataTable.Rows[0]["risk_bri_severity_h"]);
                p_i_severity_updb = Convert.ToInt32(dataTable.Rows[0]["risk_bri_severity_updb"]);
                p_i_status_ntf = Convert.ToInt32(dataTable.Rows[0]["risk_bri_status_ntf"]);
                p_i_status_b = Convert.ToInt32(dataTable.Rows[0]["risk_bri_status_b"]);
            }
        }
        catch (Exception ex)
        {
            throw (new Exception("fws_riskbri_getinfobyid: " + ex.Message.ToString()));
        }
        finally
        {
            // The table is disposed and the connection closed whether or not reading succeeded.
            dataTable.Dispose();
            y.closesqlconn();
        }
    }

    /// <summary>
    /// Passes every field to the DAL update unchanged; no validation happens here.
    /// </summary>
    public void fws_riskbri_update(int p_i_risk_bri_id, string p_s_name, string p_s_desc, int p_i_ordering, string p_i_brsel_json, string p_i_bract_json, bool p_b_enabled, int p_i_brsel_logic, string p_s_url, string p_s_username, string p_s_password, string p_s_authen, bool p_b_forcereplace, int p_i_severity_b, int p_i_severity_h, int p_i_severity_updb, int p_i_status_ntf, int p_i_status_b)
    {
        sys_risk_bri_DAL y = new sys_risk_bri_DAL();

        y.opensqlconn();

        try
        {
            y.fws_riskbri_update(p_i_risk_bri_id, p_s_name, p_s_desc, p_i_ordering, p_i_brsel_json, p_i_bract_json, p_b_enabled, p_i_brsel_logic, p_s_url, p_s_username, p_s_password, p_s_authen, p_b_forcereplace, p_i_severity_b, p_i_severity_h, p_i_severity_updb, p_i_status_ntf, p_i_status_b);
        }
        catch (Exception ex)
        {
            throw (new Exception("fws_riskbri_update: " + ex.Message.ToString()));
        }
        finally
        {
            y.closesqlconn();
        }
    }

    /// <summary>
    /// Returns the ordering of the given record, or 0 when no record has that id.
    /// </summary>
    public int riskbri_patdd_getorder_risk_standard(int p_i_risk_bri_id)
    {
        int i_maxorder = 0;

        sys_risk_bri_DAL y = new sys_risk_bri_DAL();
        DataTable DatStd = new DataTable();
        sqlin = "";
        try
        {
            sqlin = "select risk_bri_ordering from sys_risk_bri";
            sqlin = sqlin + " where risk_bri_id=" + p_i_risk_bri_id;

            DatStd = y.gettable(sqlin);

            if (DatStd.Rows.Count > 0)
            {
                i_maxorder = Convert.ToInt32(DatStd.Rows[0]["risk_bri_ordering"]);
            }

            return i_maxorder;
        }
        catch (Exception ex)
        {
            throw (new Exception("riskbri_patdd_getorder_risk_standard: " + ex.Message.ToString()));
        }
        finally
        {
            DatStd.Dispose();
        }
    }

    /// <summary>
    /// Returns the id of the first record whose ordering is strictly greater than p_i_order. For
    /// orderings 1, 2 and 5 with p_i_order 2, it returns the id of the record at 5; it returns 0
    /// when none is higher.
    /// </summary>
    public int riskbri_patdd_getdef_risk_standard(int p_i_order)
    {
        int i_max_id = 0;

        sys_risk_bri_DAL y = new sys_risk_bri_DAL();
        DataTable DatStd = new DataTable();
        sqlin = "";
        try
        {
            sqlin = "select risk_bri_id from sys_risk_bri";
            sqlin = sqlin + " where risk_bri_ordering>" + p_i_order;
            sqlin = sqlin + " order by risk_bri_ordering";

            DatStd = y.gettable(sqlin);

            if (DatStd.Rows.Count > 0)
            {
                i_max_id = Convert.ToInt32(DatStd.Rows[0]["risk_bri_id"]);
            }

            return i_max_id;
        }
        catch (Exception ex)
        {
            throw (new Exception("riskbri_patdd_getdef_risk_standard: " + ex.Message.ToString()));
        }
        finally
        {
            DatStd.Dispose();
        }
    }

    /// <summary>
    /// Calls the DAL once per record whose ordering is at or above p_i_order, working in ascending
    /// ordering order; nothing is called when no row matches.
    /// </summary>
    public void riskbri_patdd_removedef4down_risk_standard(int p_i_order)
    {
        sys_risk_bri_DAL y = new sys_risk_bri_DAL();
        DataTable DatStd = new DataTable();
        sqlin = "";
        try
        {
            sqlin = "select risk_bri_id from sys_risk_bri";
            sqlin = sqlin + " where risk_bri_ordering>=" + p_i_order;
            sqlin = sqlin + " order by risk_bri_ordering";

            DatStd = y.gettable(sqlin);

            if (DatStd.Rows.Count > 0)
            {
                for (int i = 0; i <= DatStd.Rows.Count - 1; i++)
                {
                    y.riskbri_patdd_removedef4down_risk_standard(Convert.ToInt32(DatStd.Rows[i]["risk_bri_id"]));
                }
            }
        }
        catch (Exception ex)
        {
            throw (new Exception("riskbri_patdd_removedef4down_risk_standard: " + ex.Message.ToString()));
        }
        finally
        {
            DatStd.Dispose();
        }
    }

    /// <summary>
    /// Renumbers every record above p_i_order so the k-th one, counting from 0, receives p_i_order
    /// + k. With p_i_order 2 and records at 3 and 5, the calls receive 2 and 3, which closes the
    /// gaps.
    /// </summary>
    public void riskbri_patdd_setorder4down_risk_standard(int p_i_order)
    {
        sys_risk_bri_DAL y = new sys_risk_bri_DAL();
        DataTable DatStd = new DataTable();
        sqlin = "";
        try
        {
            sqlin = "select risk_bri_id from sys_risk_bri";
            sqlin = sqlin + " where risk_bri_ordering>" + p_i_order;
            sqlin = sqlin + " order by risk_bri_ordering";

            DatStd = y.gettable(sqlin);

            if (DatStd.Rows.Count > 0)
            {
                for (int i = 0; i <= DatStd.Rows.Count - 1; i++)
                {
                    y.riskbri_patdd_setorder4down(Convert.ToInt32(DatStd.Rows[i]["risk_bri_id"]), (p_i_order + i));
                }
            }
        }
        catch (Exception ex)
        {
            throw (new Exception("riskbri_patdd_setorder4down_risk_standard: " + ex.Message.ToString()));
        }
        finally
        {
            DatStd.Dispose();
        }
    }

    /// <summary>
    /// Opens a connection only for the single DAL apply call and closes it in finally.
    /// </summary>
    public void riskbri_patdd_apply(int p_i_risk_bri_id, int p_i_risk_id)
    {
        sys_risk_bri_DAL y = new sys_risk_bri_DAL();

        y.opensqlconn();

        try
        {
            y.riskbri_patdd_apply(p_i_risk_bri_id, p_i_risk_id);
        }
        catch (Exception ex)
        {
            throw (new Exception("riskbri_patdd_apply: " + ex.Message.ToString()));
        }
        finally
        {
            y.closesqlconn();
        }
    }

    /// <summary>
    /// Sets one record's ordering directly through the DAL, inside its own connection.
    /// </summary>
    public void riskbri_patdd_setorder(int p_i_risk_bri_id, int p_i_order)
    {
        sys_risk_bri_DAL y = new sys_risk_bri_DAL();

        y.opensqlconn();

        try
        {
            y.riskbri_patdd_setorder(p_i_risk_bri_id, p_i_order);
        }
        catch (Exception ex)
        {
            throw (new Exception("riskbri_patdd_setorder: " + ex.Message.ToString()));
        }
        finally
        {
            y.closesqlconn();
        }
    }

    /// <summary>
    /// Removes one record through the DAL; the connection is closed even if the removal fails.
    /// </summary>
    public void riskbri_patdd_remove_standard(int p_i_risk_bri_id)
    {
        sys_risk_bri_DAL y = new sys_risk_bri_DAL();

        y.opensqlconn();

        try
        {
            y.riskbri_patdd_remove(p_i_risk_bri_id);
        }
        catch (Exception ex)
        {
            throw (new Exception("riskbri_patdd_remove_standard: " + ex.Message.ToString()));
        }
        finally
        {
            y.closesqlconn();
        }
    }
}
