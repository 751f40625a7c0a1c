/*
 * Writes a single HTML input for the editor: password or text type, the escaped client text as its
 * value, a title, matching id and name, and readonly, disabled and tabindex attributes as the
 * owner's state requires.
 */
using System.Web;
using System.Web.UI;

namespace Infragistics.WebUI.WebDataInput
{
	/// <summary>
	/// Renders downlevel text editor
	/// </summary>
	internal class RenderDownLevel : Infragistics.WebUI.Shared.RendererBase
	{
		internal WebTextEdit owner;

		/// <summary>
		/// Downlevel renderer constructor
		/// </summary>
		/// <param name="owner"></param>
		internal RenderDownLevel(WebTextEdit owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Renders output based on text editor state
		/// </summary>
		/// <param name="o"></param>
		public override void VisitObjects( HtmlTextWriter o )
		{
			wl();
			iw( owner.PasswordMode ? "<input type=\"password\"" : "<input type=\"text\"" );
			
			string val = WebTextEdit.ToElementValue( owner.GetClientText() );

			// An empty client text writes no value attribute at all.
			if ( val.Length > 0 )
			{
				w( " value=\"" );
				w( val );
				w( "\"" );
			}

			val = owner.ToolTip;
			// With Section 508 compliance on and no tooltip, the editor's Text becomes the title.
			if ( val.Length > 0 || owner.Section508Compliant )
			{
				if ( val.Length == 0 )
					val = owner.Text;
				w( " title=\"" );
				w( WebTextEdit.ToElementValue( val ) );
				w( "\"" );
			}

			w( " id=\"" );
			w( owner.htmlID );
			w( "\" name=\"" );
			w( owner.htmlID );
			w( "\"" );

			if ( owner.ReadOnly )
				w( " readonly" );

			if ( !owner.Enabled0 )
				w( " disabled" );

			// A tab index of zero writes no tabindex attribute.
			if ( owner.TabIndex != 0 )
			{
				w( " tabindex=\"" );
				w( owner.TabIndex.ToString() );
				w( "\"" );
			}

			wl( ">" );
		}
	}
}
