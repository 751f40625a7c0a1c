/*
 * Loads localized strings and objects from the assembly's embedded resources through a lazily
 * created singleton that holds one ResourceManager per name in a semicolon-separated list. It also
 * backs the localized category and description attributes. All GetString and GetUncustomizedString
 * overloads go through GetStringHelper, which returns an empty string for a missing key and
 * formats when arguments are given. Lookups try each resource manager in order and take the first
 * non-null result.
 */
using System;
using System.Resources;
using System.Reflection;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport {
	internal sealed class SR {

		private static SR              loader;
		private ResourceManager[]      resources;

		/// <summary>
		/// Non-empty names are counted first so the array is sized exactly, with no null slots; the
		/// single name here yields one manager.
		/// </summary>
		private SR() 
		{
			string resourceFiles = "Infragistics.WebUI.UltraWebGrid.DocumentExport.Strings";

			string[] files    = resourceFiles.Split( new char[]{';'} );
			int      fileCount = 0;
			foreach( string file in files ) 
			{
				if( file != null && file.Length > 0 ) 
				{
					fileCount++;
				}
			}

			this.resources = new ResourceManager[fileCount];

			Assembly assembly = GetType().Assembly;

			int fileIndex = 0;
			foreach( string file in files ) 
			{
				if( file != null && file.Length > 0 ) 
				{
					this.resources[fileIndex++] = new 
						ResourceManager( file, assembly );
				}
			}
		}

		/// <summary>
		/// The second null check inside the lock ensures that concurrent first calls create only
		/// one loader.
		/// </summary>
		private static SR GetLoader() 
		{
			if( SR.loader == null ) 
			{
				lock( typeof( SR ) ) 
				{
					if( SR.loader == null ) 
					{
						SR.loader = new SR();
					}
				}
			}
			return SR.loader;
		}

		public static string GetString( string name ) 
		{
			return SR.GetString( null, name );
		}

		public static string GetString( string name, params object[] args ) 
		{
			return SR.GetString( null, name, args );
		}

		public static string GetString( System.Globalization.CultureInfo culture, string name ) 
		{
			return SR.GetString( culture, name, null );
		}

		public static string GetString( System.Globalization.CultureInfo culture, string name, params object[] args ) 
		{
			return GetStringHelper( true, culture, name, args );
		}

		private static string GetStringHelper( bool allowCustomizedStrings, System.Globalization.CultureInfo culture, string name, params object[] args ) 
		{
			string res = null;

			if ( res == null )
			{
				SR sr = SR.GetLoader();
				if ( sr == null ) 
				{
					return String.Empty;
				}
			
				// these are the strings localized by the .NET framework
				res = sr.GetString( name, culture );
			}

			if ( res == null )
			{
				res = String.Empty;
			}

			// Formatting happens only when arguments are given and the text is longer than two
			// characters, the length of the shortest placeholder "{0}" being three. If formatting
			// throws, the unformatted text is returned.
			if ( args != null && args.Length > 0 && res.Length > 2 ) 
			{
				try 
				{
					// A null format provider means the current culture's formatting is used.
					res = String.Format( null, res, args );
				}
				catch 
				{
					//throws exceptions if there was a problem formating the string
				}
			}

			return res;
		}

		private string GetString( string name, 
			System.Globalization.CultureInfo culture ) 
		{
			foreach (ResourceManager resource in this.resources) 
			{
				string s = resource.GetString(name, culture);

				if (s != null) 
				{
					return s;
				}
			}

			return null;
		}

		public static string GetUncustomizedString( string name ) 
		{
			return SR.GetUncustomizedString( null, name );
		}

		public static string GetUncustomizedString( string name, params object[] args ) 
		{
			return SR.GetUncustomizedString( null, name, args );
		}
		public static string GetUncustomizedString( System.Globalization.CultureInfo culture, string name ) 
		{
			return SR.GetUncustomizedString( culture, name, null );
		}

		public static string GetUncustomizedString( System.Globalization.CultureInfo culture, string name, params object[] args ) 
		{
			return GetStringHelper( false, culture, name, args );
		}

		public static object GetObject( string name ) 
		{
			return SR.GetObject( null, name );
		}

		public static object GetObject( System.Globalization.CultureInfo culture, string name ) 
		{
			SR sys = SR.GetLoader();

			if (sys == null) {
				return null;
			}

			return sys.GetObject(name, culture);
		}
		private object GetObject( string name, 
			System.Globalization.CultureInfo culture ) 
		{
			foreach (ResourceManager resource in this.resources) 
			{
				object obj = resource.GetObject(name, culture);

				if (obj != null) 
				{
					return obj;
				}
			}

			return null;
		}
	}

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    internal sealed class LocalizedCategoryAttribute : System.ComponentModel.CategoryAttribute {

        public LocalizedCategoryAttribute(string category) : base(category) {
        }

        /// <summary>
        /// The category name itself is the resource key.
        /// </summary>
        protected override string GetLocalizedString(string value) {
            return SR.GetUncustomizedString(null, value);
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    internal sealed class LocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute {
        private bool loaded;

        public LocalizedDescriptionAttribute(string description) : base(description) {
        }

        /// <summary>
        /// The description is resolved on the first read only: the loaded flag is set, the original
        /// text is used as the resource key, and the result replaces DescriptionValue.
        /// </summary>
        public override string Description {
            get {
                if (!loaded) {
                    loaded = true;
                    DescriptionValue = SR.GetUncustomizedString(null, base.Description);
                }
                return base.Description;
            }
        }
    }
}
