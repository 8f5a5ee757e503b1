/*
 * View-side sourcer contract keyed by a supplier id and a sourcer id, with a full name and a short
 * name. It carries observable expanded, selected and color state, plus one show flag for each log
 * level and a combined ShowAll. Every setter returns a CoreCli.Result.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.DataSource;
using System.Windows.Media;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface ISourcer
	{
		Id<CLogSupplier> LogSupplierId { get; }
		Id<CSourcer> SourcerId { get; }
		string Name { get; }
		string ShortName { get; }
		IValue<bool> IsExpanded { get; }
		IValue<bool> IsSelected { get; }


		IValue<System.Windows.Media.Color> Color { get; }
		/// <summary>
		/// Nullable so it can hold a third state besides all shown and all hidden; TemplateSourcer
		/// stores null here when its per-level flags are mixed.
		/// </summary>
		IValue<bool?> ShowAll { get; }
		IValue<bool> ShowDebug { get; }
		IValue<bool> ShowTrace { get; }
		IValue<bool> ShowInfo { get; }
		IValue<bool> ShowWarning { get; }
		IValue<bool> ShowError { get; }
		IValue<bool> ShowFatal { get; }


		CoreCli.Result SetShowAll( bool? Value );
		CoreCli.Result SetShowDebug( bool Value );
		CoreCli.Result SetShowTrace( bool Value );
		CoreCli.Result SetShowInfo( bool Value );
		CoreCli.Result SetShowWarning( bool Value );
		CoreCli.Result SetShowError( bool Value );
		CoreCli.Result SetShowFatal( bool Value );

		CoreCli.Result SetColor( System.Windows.Media.Color NewColor );
		CoreCli.Result SetIsExpanded( bool IsExpanded );

		CoreCli.Result SetIsSelected( bool IsSelected );
	}
}
