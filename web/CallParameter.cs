using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// One parameter of a CallableStatement (010 UtlPurge): its name, type, size and, for an input, its
/// value; an output's Value is filled when the statement runs.
/// </summary>
public class CallParameter
{
    public string Name { get; private set; }
    public MangoDbType Type { get; private set; }
    public int Size { get; private set; }
    public object Value { get; set; }

    public CallParameter(string strName, MangoDbType type, int iSize)
        : this(strName, type, iSize, null)
    {
    }

    public CallParameter(string strName, MangoDbType type, int iSize, object objValue)
    {
        Name = strName;
        Type = type;
        Size = iSize;
        Value = objValue;
    }

    internal SqlParameter ToSqlParameter(ParameterDirection direction)
    {
        SqlParameter p = new SqlParameter("@" + Name, SqlType());
        p.Direction = direction;
        if (Type == MangoDbType.Char || Type == MangoDbType.Varchar)
            p.Size = Size;
        p.Value = direction == ParameterDirection.Input ? (Value ?? DBNull.Value) : DBNull.Value;
        return p;
    }

    private SqlDbType SqlType()
    {
        switch (Type)
        {
            case MangoDbType.Int: return SqlDbType.Int;
            case MangoDbType.Char: return SqlDbType.Char;
            case MangoDbType.Date: return SqlDbType.DateTime;
            default: return SqlDbType.VarChar;
        }
    }
}
