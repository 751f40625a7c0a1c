// Stand-in for the classic web chart's effects list and label-renderer interface (not served here).
using System.Collections.Generic;

namespace Infragistics.UltraChart.Resources.Effects
{
    public class EffectsCollection : List<IEffect> { }
}
namespace Infragistics.UltraChart.Resources
{
    /// <summary>An effect applied when the chart is drawn.</summary>
    public interface IEffect { }

    /// <summary>Gives the text of a chart label from the label's values.</summary>
    public interface IRenderLabel
    {
        string ToString(System.Collections.Hashtable context);
    }
}
