/*
 * Wraps calls to LibReqClassDA for request classes and their type exclusions, and adds a few rules
 * of its own. An empty class name never counts as existing. A new class is inserted with
 * "(Default)" as its last argument. Renaming or deleting a class is built from several
 * LibReqClassDA calls in a fixed order. The other methods pass their arguments straight through
 * and return the DataSet or count unchanged.
 */
using System.Data;


public class LibReqClassBR
{
	public LibReqClassBR()
	{
	}

    public static DataSet GetRequestTypeNodes(string strParentType) 
    {
        return LibReqClassDA.GetRequestTypeNodes(strParentType);
    }

    public static DataSet GetRequestTypeExclude(string strClass) 
    {
        return LibReqClassDA.GetRequestTypeExclude(strClass);
    }

    public static DataSet GetReqClassList()
    {
        // An empty string is passed to GetReqClass to request the full list, while ReqClassExist
        // passes a specific name to the same call.
        return LibReqClassDA.GetReqClass("");
    }

    public static void ClearReqTypeExc(string strClass)
    {
        LibReqClassDA.ClearReqTypeExc(strClass);
    }

    public static void AddTypeExc(string strType, string strClass)
    {
        LibReqClassDA.AddTypeExc(strType, strClass);        
    }

    public static bool ReqClassExist(string strClass)
    {
        // An empty name returns false without querying, so the full list that GetReqClass("")
        // returns is never taken as a match.
        if (strClass == "")
            return false;
        DataSet ds = LibReqClassDA.GetReqClass(strClass);
        // Any row in the first table counts as existing; for example, a lookup that returns 2 rows
        // still yields true.
        if (ds.Tables[0].Rows.Count > 0)
            return true;
        else
            return false;
    }

    public static void InsertClass(string strClass, string strDesc, int nNewUser, int nComplete)
    {
        LibReqClassDA.InsertClass(strClass, strDesc, nNewUser, nComplete, "(Default)");
    }

    public static void UpdateClassChangeClass(string strOldClass, string strNewClass, string strDesc, int nNewUser, int nComplete)
    {
        // A rename first inserts the new class, passing the old name where InsertClass passes
        // "(Default)". It then moves related rows to the new name, and only after that removes the
        // old class and its dependencies through DeleteClass(strOldClass).
        LibReqClassDA.InsertClass(strNewClass, strDesc, nNewUser, nComplete, strOldClass);
        LibReqClassDA.UpdateClassRelated(strOldClass, strNewClass);
        DeleteClass(strOldClass);
    }

    public static void UpdateClassSameClass(string strClass, string strDesc, int nNewUser, int nComplete)
    {
        LibReqClassDA.UpdateClassSameClass(strClass, strDesc, nNewUser, nComplete);
    }

    public static void DeleteClass(string strClass)
    {
        LibReqClassDA.DeleteDependancy(strClass);
        LibReqClassDA.DeleteReqClass(strClass);
    }

    public static void DeleteClass(string strOldClass, string strNewClass)
    {
        // Dependants are pointed at strNewClass before the old class's dependencies and row are
        // deleted, whereas the one-argument overload deletes them without replacing them.
        LibReqClassDA.DependantReplace(strOldClass, strNewClass);
        LibReqClassDA.DeleteDependancy(strOldClass);
        LibReqClassDA.DeleteReqClass(strOldClass);
    }

    public static int GetClassRequestCount(string strClass)
    {
        return LibReqClassDA.GetClassRequestCount(strClass);
    }
}
