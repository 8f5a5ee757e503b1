/*
 * Holds one setting for a unit controller's pump monitor: the default pay mode. It is read as a
 * validatable value, set through a setter that returns a Result, and picked from the
 * AppropriatePayModes candidates.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Models.Configuration.UnitController.factories;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Result = CoreCli.Result;

namespace ObraLix.Models.Configuration.UnitController.Params {
	public interface IPumpMonitorParams : IParams, IUpdatableModel<CoreCs.BaseTypes.CUnitController> {
		#region Свойства
		#region IValue
		IValidatableValue<Id<CoreCs.BaseTypes.CPayMode>> DefaultPayModeId { get; }
		#endregion

		#region AppropriateValues
		/// <summary>
		/// Observable, so subscribers are notified when pay-mode candidates are added or removed.
		/// </summary>
		ObservableCollection<Id<CoreCs.BaseTypes.CPayMode>> AppropriatePayModes { get; }
		#endregion
		#endregion

		#region Методы
		#region IValue
		Result SetDefaultPayModeId( Id<CoreCs.BaseTypes.CPayMode> DefaultPayModeId );
		#endregion
		#endregion
	}
}
