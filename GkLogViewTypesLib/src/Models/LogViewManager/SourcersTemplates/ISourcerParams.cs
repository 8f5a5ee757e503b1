/*
 * Declares the editable settings for one sourcer entry inside a template: its name, expanded
 * state, color and six per-level visibility flags. Each setting is read as an IValue and has a
 * void setter. InitFrom and SetTo each take an ISourcer. Unlike ISourcer, it has no ShowAll or
 * IsSelected, and its setters return nothing instead of a Result.
 */
using System.Windows.Media;
using CoreCs.Values.common.Value;

namespace GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates
{
	public interface ISourcerParams
	{
		IValue<string>				Name						 { get; }
		IValue<bool>				IsExpanded					 { get; }
							
		IValue<Color>				Color						 { get; }
							
		IValue<bool>				ShowDebug					 { get; }
		IValue<bool>				ShowTrace					 { get; }
		IValue<bool>				ShowInfo					 { get; }
		IValue<bool>				ShowWarning					 { get; }
		IValue<bool>				ShowError					 { get; }
		IValue<bool>				ShowFatal					 { get; }

		void						SetName						( string NewName );

		void						SetShowDebug				( bool Value );
		void						SetShowTrace				( bool Value );
		void						SetShowInfo					( bool Value );
		void						SetShowWarning				( bool Value );
		void						SetShowError				( bool Value );
		void						SetShowFatal				( bool Value );

		void						SetColor					( Color NewColor);

		void						SetIsExpanded				( bool IsExpanded );

		void						InitFrom					( ISourcer Sourcer );
		void						SetTo						( ISourcer Sourcer );
	}
}
