using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
    internal class CssClassCollection : Dictionary<string,CssClass>
    {
        public CssClassCollection()
        {
        }

        /// <summary>
		/// Reads css definitions from a string and adds them to members.
		/// </summary>
		/// <param name="css">Css definitions</param>
		public void AddStyles(String css)
		{
			if (!string.IsNullOrEmpty(css))
			{
				// Lexical analizing
				ArrayList lexems = CssAnalyzer.Analyze(css);

				// Syntax analizing
				Hashtable root = CssAnalyzer.Parse(lexems);

				// Obtain the classes, that are all branches in the root
				Dictionary<string, CssClass> classes = CssAnalyzer.GetClasses(root);

				// Classes are re-added in the order given by CssClass.Index. SortedList.Add throws
				// if two parsed classes share an Index.
				SortedList<int, string> sorted = new SortedList<int, string>();
				foreach (KeyValuePair<string, CssClass> cssClass in classes)
				{
					sorted.Add(cssClass.Value.Index, cssClass.Key);
				}

				CssClass sameClass;
				foreach (KeyValuePair<int, string> className in sorted)
				{
					sameClass = classes[className.Value];
					// The Index is reset to this collection's count, so definitions read later
					// sort after earlier ones. A class that merges into an existing entry does not
					// change that entry's Index.
					sameClass.Index = this.Count;
					if (!this.ContainsKey(className.Value))
					{
						this.Add(className.Value, sameClass);
					}
					else
					{
						// A repeated selector is merged into the first definition rather than
						// replacing it.
						this[className.Value].Style.MergeWith(sameClass.Style);
					}
				}
			}
		}

		/// <summary>
		/// Obtains the css definitions from grid and adds them to members.
		/// </summary>
		/// <param name="grid">The grid.</param>
        public virtual void AddStyles(UltraWebGrid grid)
		{
			// This is set before the styles are read, so the generated CSS reflects this setting.
			// It also changes the grid's layout for anything that runs afterwards.
			grid.DisplayLayout.OptimizeCSSClassNamesOutput = Shared.DefaultableBoolean.False;
			if (grid.GetStyles(false) != null)
				this.AddStyles(grid.GetStyles(false).ToString());
		}

        public void ApplyStyles(CssStyle style, List<string> selector, bool inheritBoxAttributes)
        {
            // With no classes loaded, the style is left untouched.
            if (this.Count == 0)
            {
                return; 
            }

            SortedList<int, string> sorted = new SortedList<int, string>();
            string className;
            foreach (string selectorName in selector)
            {
                // Keys are looked up as "." plus the lower-cased name, so stored keys must be
                // lower case with a leading dot. Repeating a selector name keeps a single entry,
                // because the same Index is stored only once.
                className = "." + selectorName.ToLower();
                if (ContainsKey(className))
                {
                    sorted[this[className].Index] = className;
                }
            }

            string key;
            // Matches are merged in definition order, not selector order. For example, classes
            // with Index 3 and 1 merge 1 first, then 3.
            foreach (KeyValuePair<int, string> styleItem in sorted)
            {
                key = styleItem.Value;
                if (this.ContainsKey(key))
                {
                    style.MergeWith(this[key].Style, inheritBoxAttributes);
                }
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, CssClass> className in this)
            {
                sb.AppendLine(className.Value.ToString());
            }
            return sb.ToString();
        }
    }
}
