/*
 * Describes a simple pump handler's settings on a unit controller: handler kind, fuel pump, trade
 * display, default pay mode, two pump-start flags, an idle timeout and the scanners used. Single
 * values are read as validatable properties and set through setters that return a Result. Scanners
 * are kept in an observable list that is changed by add, remove and replace calls instead of a
 * single setter. Appropriate collections supply the candidates for kind, pump, scanner, trade
 * display and pay mode.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Models.Configuration.UnitController.factories;
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Result = CoreCli.Result;

namespace ObraLix.Models.Configuration.UnitController.Params {
	public interface ISimplePumpHandlerParams : IParams, IUpdatableModel<CoreCs.BaseTypes.CUnitController> {
		#region Свойства
		#region IValue
		IValidatableValue<VelveTo.Configurator.TUnitControllerSimplePumpHandlerKind?> SimplePumpHandlerKind { get; }
		IValidatableValue<Id<CoreCs.BaseTypes.CPump>> FPumpId { get; }
		IValidatableValue<Id<CoreCs.BaseTypes.CTradeDisplay>> TradeDisplayId { get; }
		IValidatableValue<Id<CoreCs.BaseTypes.CPayMode>> DefaultPayModeId { get; }
		IValidatableValue<Boolean?> IsStartPumpOnlyByCard { get; }
		IValidatableValue<Boolean?> IsProhibitScanAfterPumpStarted { get; }
		IValidatableValue<UInt32?> IdleTimeoutSec { get; }

		/// <summary>
		/// ScannerIdsCount and SingleScannerId have no setter in this interface, so they can only
		/// be read here. Scanner changes go through the ScannerIds calls.
		/// </summary>
		IValidatableValue<UInt32?> ScannerIdsCount { get; }
		ObservableCollection<Id<CoreCs.BaseTypes.CScanner>> ScannerIds { get; }

		IValidatableValue<Id<CoreCs.BaseTypes.CScanner>> SingleScannerId { get; }
		#endregion

		#region AppropriateValues
		ObservableCollection<VelveTo.Configurator.TUnitControllerSimplePumpHandlerKind?> AppropriateSimplePumpHandlerKinds { get; }
		ObservableCollection<Id<CoreCs.BaseTypes.CPump>> AppropriateFuelPumps { get; }
		ObservableCollection<Id<CoreCs.BaseTypes.CScanner>> AppropriateScanners { get; }
		ObservableCollection<Id<CoreCs.BaseTypes.CTradeDisplay>> AppropriateTradeDisplays { get; }
		ObservableCollection<Id<CoreCs.BaseTypes.CPayMode>> AppropriatePayModes { get; }
		#endregion
		#endregion

		#region Методы
		#region IValue
		Result SetSimplePumpHandlerKind( VelveTo.Configurator.TUnitControllerSimplePumpHandlerKind? SimplePumpHandlerKind );
		Result SetFPumpId( Id<CoreCs.BaseTypes.CPump> FPumpId );
		Result SetTradeDisplayId( Id<CoreCs.BaseTypes.CTradeDisplay> TradeDisplayId );
		Result SetDefaultPayModeId( Id<CoreCs.BaseTypes.CPayMode> DefaultPayModeId );
		Result SetIsStartPumpOnlyByCard( Boolean? IsStartPumpOnlyByCard );
		Result SetIsProhibitScanAfterPumpStarted( Boolean? IsProhibitScanAfterPumpStarted );
		Result SetIdleTimeoutSec( UInt32? IdleTimeoutSec );
		/// <summary>
		/// ScannerIds is exposed as an ObservableCollection, but these three calls are the scanner
		/// operations that return a Result. Each takes a single scanner id.
		/// </summary>
		Result SetScannerIdsAdd( Id<CoreCs.BaseTypes.CScanner> ScannerId );
		Result SetScannerIdsRemove( Id<CoreCs.BaseTypes.CScanner> ScannerId );
		Result SetScannerIdsReplace( Id<CoreCs.BaseTypes.CScanner> ScannerId );
		#endregion
		#endregion
	}
}
