namespace Infragistics.WebUI.UltraWebGrid.DocumentExport 
{
using System;
	using Infragistics.WebUI.Shared;
	using System.ComponentModel;
	using System.IO;
	using System.Web;
	using System.Web.UI;

	/// <summary>
	/// Summary description for ExportResources.
	/// </summary>
	public class ExportResources : Infragistics.WebUI.Shared.WebComponentBase 
	{
		/// <summary>
		/// Constructor for the ExportResources class.
		/// </summary>
		public ExportResources() : base()
		{
		}

		/// <summary>
		/// Single location for a folder contaning the font files that are used for 
		/// exporting to PDF or XPS.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The location can be either the virtual or phisical path of a web folder.
		/// </para>
		/// </remarks>
		/// <seealso cref="FontsEmbedded"/>
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(null)]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_ExportResources_P_EmbeddedFontDirectory")]
		public string FontDirectory
		{
			// Stored in ViewState so the value persists across postbacks.
			get
			{
				return (string)ViewState["EmbeddedFontDirectory"];
			}
			set
			{
				this.ViewState["EmbeddedFontDirectory"] = value;
			}
		}

		/// <summary>
		///	Internal property to resolve the FontDirectory.
		/// </summary>
		protected internal string FontDirectoryResolved
		{
			get
			{
				// Returns the empty string when the directory is unset, cannot be mapped, or there
				// is no current request.
				if (!string.IsNullOrEmpty(this.FontDirectory))
				{
					// First try to use the path as it is, 
					// so that physical paths can be used 
					// without mapping a virtual one.

					if (Directory.Exists(this.FontDirectory))
					{
						return this.FontDirectory;
					}

					// Try to map to the not only to virtual folders 
					// but also to full system paths.
					try
					{
						if (HttpContext.Current != null && HttpContext.Current.Request != null)
						{
							// The mapped path is returned without checking that the directory
							// exists.
							return HttpContext.Current.Request.MapPath(this.FontDirectory);
						}
					}
					catch (HttpException)
					{
						//should remain the default directory (MapPath throws an exception if not found)
					}
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Indicates what fonts are to be embedded into the pdf.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// There are different levels of embedding TrueType fonts:
		/// - Embed a font in its entirity.
		/// - Embed a subset of a font if the font technology supports this.
		/// - Not at all (font replacement using /Univers)
		/// </para>
		/// <para class="note"><b>Note: </b>
		/// Embedding fonts makes the resulting PDF file independent from the fonts installed in the host OS where it is opened.
		/// </para>
		/// <para class="note"><b>Note: </b>
		/// If not fonts are embedded, the predefined Univers font is used. This keeps the size of the resulting PDF smaller, 
		/// but requiries the client operating system to have similar fonts installed.
		/// </para>
		/// <para class="note"><b>Note: </b>
		/// There is license agreement that should be followed when embedding fonts. <see cref="FontDirectory"/>
		/// </para>
		/// </remarks>
		/// <value><table border="0">
		/// <tr>
		/// <th scope="col" width="30%">Value</th>
		/// <th scope="col">Maps to Enum</th>
		/// <th scope="col">Description</th>
		///</tr>
		///<tr>
		/// <td>ResourcesOnly (false)</td>
		/// <td>ResourceFontsOnly</td>
		/// <td> (DEFAULT) To be safe, only font refferences in the Resources dictionary are embedded. Subsetting is supported.
		/// </td>
		///</tr><tr><td>NoEmbedding(-1)</td>
		/// <td>NoEmbedding</td>
		/// <td> No fonts are embedded in the generated pdf file. To keep the pdf file as small as possible in size, this setting is recommended when having full control over the target system. </td>
		///</tr><tr><td>Automatic(true)</td>
		/// <td>Automatic</td>
		/// <td> All fonts are embedded if the target machine has enogh permissions to do so.
		/// </td>
		///</tr><tr><td>&nbs;</td>
		/// <td>ResourceFontOnlyNoSubset</td>
		/// <td> Same as ResourcesFontOnly, except subsetting is NOT enabled.</td>
		///</tr><tr><td>&nbs;</td>
		/// <td>NonResourcesFontsOnly</td>
		/// <td> Same as Automatic, except subsetting is NOT enabled. </td>
		///</tr></table></value>
		/// <seealso cref="FontDirectory"/>
		[DefaultValue(EmbedFonts.ResourceFontsOnly)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_ExportResources_P_EmbedFonts")]
		public EmbedFonts FontsEmbedded
		{
			get
			{
				// ViewState holds the value boxed, so an unset entry falls back to the declared
				// default, ResourceFontsOnly.
				if (this.ViewState["EmbeddedFonts"] != null)
				{
					return (EmbedFonts)this.ViewState["EmbeddedFonts"];
				}
				else
				{
					return EmbedFonts.ResourceFontsOnly;	// default value
				}
			}
			set
			{
				this.ViewState["EmbeddedFonts"] = value;
			}
		}
	}
}
