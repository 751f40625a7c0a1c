// Stand-in for the classic web schedule's own description attribute (not served here): a property
// description given by its string-table key.
using System;
using System.ComponentModel;

namespace Infragistics.WebUI.WebSchedule
{
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key) : base(key) { }
    }
}
