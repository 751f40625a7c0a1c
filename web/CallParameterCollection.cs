using System.Collections.ObjectModel;

/// <summary>A CallableStatement's input or output parameters, found by name.</summary>
public class CallParameterCollection : KeyedCollection<string, CallParameter>
{
    public CallParameterCollection() : base(System.StringComparer.OrdinalIgnoreCase)
    {
    }

    protected override string GetKeyForItem(CallParameter item)
    {
        return item.Name;
    }
}
