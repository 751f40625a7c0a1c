using System;
using System.Collections.Generic;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
    internal class InlineStyleCollection : CssClassCollection
    {

        /// <summary>
        /// Maps the raw style text to the name it was given; identical text, compared exactly,
        /// reuses one class.
        /// </summary>
        Dictionary<string, string> classNames = new Dictionary<string, string>();


        /// <summary>
        /// Adds an inline style to the collection if it does not exist yet.
        /// </summary>
        /// <param name="style"></param>
        /// <returns>The generates class name or the existing one</returns>
        public string AddStyle(string style)
        {
            // Null or empty text adds nothing and returns null.
            if (!string.IsNullOrEmpty(style))
            {
                if (classNames.ContainsKey(style))
                {
                    return classNames[style];
                }
                else
                {
                    //Add a new one
                    string className = "inlinestyle_" + classNames.Count;
                    // The name uses the count of distinct styles, giving inlinestyle_0,
                    // inlinestyle_1 and so on. It is already lower case, which suits ApplyStyles'
                    // lookup.
                    CssClass cssClass = new CssClass(className, 0);
                    cssClass.Index = this.Count;
                    cssClass.Style.LoadCss(style);
                    // Stored with a leading dot to match the key form ApplyStyles builds.
                    this.Add("." + className, cssClass);

                    classNames.Add(style, className);

                    return className;
                }
            }

            return null;
        }
    }
}
