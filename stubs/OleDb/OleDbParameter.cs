// Stand-in for System.Data.OleDb.OleDbParameter, which Mono's System.Data does not implement (its
// constructor throws NotImplementedException): a parameter's name and value, which AppBR.GetCommand
// hands on to SqlClient. Compiled into the site's assembly, where it takes the framework type's place.
namespace System.Data.OleDb
{
    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }
}
