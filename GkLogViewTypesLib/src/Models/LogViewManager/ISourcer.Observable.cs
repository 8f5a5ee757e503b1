/*
 * Declares an observable log source that carries display state and visibility flags for each log
 * level. Each state is read as an IValue, and each has a matching Set method that returns a
 * Result. ShowAll is a nullable bool, so unlike the six per-level flags it can also be null.
 */
using System.ComponentModel;
using System.Windows.Media;

using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using GkLogViewTypesLib.Models.DataSource;

using LibCommonCs.Observable;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface ISourcer : IObservableObject, INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The two ids are used together: the controller's FindSourcerById takes both a supplier id
		/// and a sourcer id.
		/// </summary>
		Id<CLogSupplier>	 LogSupplierId				 { get; }
		Id<CSourcer>		 SourcerId					 { get; }
		
		string				 Name						 { get; }
		string				 ShortName					 { get; }

		IValue<bool>		 IsExpanded					 { get; }		
		IValue<bool>		 IsSelected					 { get; }		
		
		IValue<Color>		 Color						 { get; }

		IValue<bool?>		 ShowAll					 { get; }
		IValue<bool>		 ShowDebug					 { get; }
		IValue<bool>		 ShowTrace					 { get; }
		IValue<bool>		 ShowInfo					 { get; }
		IValue<bool>		 ShowWarning				 { get; }
		IValue<bool>		 ShowError					 { get; }
		IValue<bool>		 ShowFatal					 { get; }
		Result				 SetShowAll					( bool? Value );
		Result				 SetShowDebug				( bool Value );
		Result				 SetShowTrace				( bool Value );
		Result				 SetShowInfo				( bool Value );
		Result				 SetShowWarning				( bool Value );
		Result				 SetShowError				( bool Value );
		Result				 SetShowFatal				( bool Value );

		Result				 SetColor					( Color NewColor);

		Result				 SetIsExpanded				( bool IsExpanded );
		Result				 SetIsSelected				( bool IsSelected );
	}
}
