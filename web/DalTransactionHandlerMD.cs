using System;
using System.Data.SqlClient;

/// <summary>
/// 019 UGAnalGroup's unit of work: a transaction on its own connection to the program's database;
/// GroupDA's commands run in the one open on this thread. Complete commits it; left incomplete it is rolled back.
/// </summary>
public class DalTransactionHandlerMD : IDisposable
{
    public enum TransactionTypeENUM { NEW_TRANSACTION }

    [ThreadStatic]
    private static DalTransactionHandlerMD current;

    private readonly DalTransactionHandlerMD outer;
    private readonly SqlConnection conn;
    private readonly SqlTransaction tx;
    private bool bDone;

    public DalTransactionHandlerMD(TransactionTypeENUM type)
    {
        conn = new SqlConnection(DataCommon.ConnectionString);
        conn.Open();
        tx = conn.BeginTransaction();
        outer = current;
        current = this;
    }

    /// <summary>
    /// The command on the thread's open transaction; false when there is none.
    /// </summary>
    internal static bool Enlist(SqlCommand cmd)
    {
        if (current == null)
            return false;
        cmd.Connection = current.conn;
        cmd.Transaction = current.tx;
        return true;
    }

    public void Complete()
    {
        tx.Commit();
        bDone = true;
    }

    public void Dispose()
    {
        if (!bDone)
            tx.Rollback();
        conn.Dispose();
        current = outer;
    }
}
