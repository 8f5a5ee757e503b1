/*
 * Contract for one configured PinPad that is bound to a configurator record and implements
 * INumable. It exposes a driver protocol and a module, each chosen from a candidate list, plus a
 * user comment and a params object.
 */
using System.Collections.ObjectModel;

using Catel.MVVM;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.PinPad;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.PinPad.factories;
using ObraLix.Models.Configuration.PinPad.Params;
using LibCommonCs.Observable;

namespace ObraLix.Models.Configuration.PinPad
{
	/// <summary>
	/// The PinPad contract
	/// </summary>
	public interface IPinPad : IConfiguratorModel<CPinPad>, INumable<CPinPad>
	{
		#region Values

		ObservableCollection<Id<CModule>> AppropriateModuleIds { get; }
		ObservableCollection<TPinPadProtocols?> AppropriateProtocols { get; }

		IValidatableValue<TPinPadProtocols?> DriverProtocol { get; }
		IValidatableValue<Id<CModule>> ModuleId { get; }
		IValidatableValue<string> UserComment { get; }
		/// <summary>
		/// Params is a plain object, not a validatable value, and has no setter here; the PinPad
		/// params factory builds this type from a protocol and a PinPad id.
		/// </summary>
		IParams Params { get; }

		#endregion

		#region Commands

		Result SetDriverProtocol( TPinPadProtocols? DriverProtocol );

		Result SetModuleId( Id<CModule> ModuleId );

		Result SetUserComment( string UserComment );

		#endregion
	}
}
