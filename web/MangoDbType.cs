/// <summary>The parameter types that 010 UtlPurge gives its stored-procedure calls (CallParameter).</summary>
public enum MangoDbType
{
    Int,
    Char,
    Varchar,
    Date
}
