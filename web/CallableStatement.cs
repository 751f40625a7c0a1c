using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// A stored-procedure call (010 UtlPurge): Execute runs the procedure on the Database's connection
/// with the input parameters and reads the output parameters back into ParametersOut.
/// </summary>
public class CallableStatement
{
    private readonly string procedure;

    public CallParameterCollection ParametersIn { get; private set; }
    public CallParameterCollection ParametersOut { get; private set; }

    public CallableStatement(string strProcedure)
    {
        procedure = strProcedure;
        ParametersIn = new CallParameterCollection();
        ParametersOut = new CallParameterCollection();
    }

    /// <summary>Runs the call on the database's connection, which closes after it (one call a connection).</summary>
    public void Execute(Database db)
    {
        if (db.Connection.State != ConnectionState.Open)
            db.Connection.Open();
        using (db.Connection)
        using (SqlCommand cmd = new SqlCommand(procedure, db.Connection))
        {
            cmd.CommandType = CommandType.StoredProcedure;
            foreach (CallParameter p in ParametersIn)
                cmd.Parameters.Add(p.ToSqlParameter(ParameterDirection.Input));
            foreach (CallParameter p in ParametersOut)
                cmd.Parameters.Add(p.ToSqlParameter(ParameterDirection.Output));
            cmd.ExecuteNonQuery();
            foreach (CallParameter p in ParametersOut)
            {
                object v = cmd.Parameters["@" + p.Name].Value;
                p.Value = v == DBNull.Value ? null : v;
            }
        }
    }
}
