/*
 * Describes a unit controller's TS-terminal settings: the terminal id, default pay mode, idle
 * timeout and a list of pump ids. Single values have setters that return a Result. Pumps are
 * changed one id at a time through add and remove calls.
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
	public interface ITsTerminalParams : IParams, IUpdatableModel<CoreCs.BaseTypes.CUnitController> {
		#region Свойства
		#region IValue
		IValidatableValue<Id<CoreCs.BaseTypes.CTsTerminal>> TsTerminalId { get; }
		IValidatableValue<Id<CoreCs.BaseTypes.CPayMode>> DefaultPayModeId { get; }
		IValidatableValue<UInt32?> IdleTimeoutSec { get; }

		/// <summary>
		/// PumpIdsCount has no setter. Among this interface's setters, pumps change only through
		/// add and remove, and unlike ISimplePumpHandlerParams there is no replace call.
		/// </summary>
		IValidatableValue<UInt32?> PumpIdsCount { get; }
		ObservableCollection<Id<CoreCs.BaseTypes.CPump>> PumpIds { get; }
		#endregion

		#region AppropriateValues
		/// <summary>
		/// Candidate lists are exposed only for terminals and pay modes, not for pumps.
		/// </summary>
		ObservableCollection<Id<CoreCs.BaseTypes.CTsTerminal>> AppropriateTsTerminals { get; }
		ObservableCollection<Id<CoreCs.BaseTypes.CPayMode>> AppropriatePayModes { get; }
		#endregion
		#endregion

		#region Методы
		#region IValue
		Result SetTsTerminalId( Id<CoreCs.BaseTypes.CTsTerminal> TsTerminalId );
		Result SetDefaultPayModeId( Id<CoreCs.BaseTypes.CPayMode> DefaultPayModeId );
		Result SetIdleTimeoutSec( UInt32? IdleTimeoutSec );
		Result SetPumpIdsAdd( Id<CoreCs.BaseTypes.CPump> PumpId );
		Result SetPumpIdsRemove( Id<CoreCs.BaseTypes.CPump> PumpId );
		#endregion
		#endregion
	}
}
