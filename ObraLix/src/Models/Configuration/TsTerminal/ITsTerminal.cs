/*
 * Declares the configurator contract for CTsTerminal. Each editable setting is read as a
 * validatable value and written through its own Set method, which reports the outcome as a Result.
 * Protocol-specific settings sit behind IParams, and the choices for protocol and module are
 * exposed as observable collections.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.TsTerminal.Params;
using ObraLix.Models.Configuration.TsTerminal.factories;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Result = CoreCli.Result;

namespace ObraLix.Models.Configuration.TsTerminal {
	public interface ITsTerminal : IConfiguratorModel<CoreCs.BaseTypes.CTsTerminal>, IUpdatableModel<CoreCs.BaseTypes.CTsTerminal>, INumable<CoreCs.BaseTypes.CTsTerminal> {
		#region Свойства
		#region IValue
		/// <summary>
		/// The protocol is nullable, so the value may hold null as well as a protocol.
		/// </summary>
		new IValidatableValue<TTsTerminalProtocols?> DriverProtocol { get; }
		new IValidatableValue<Id<CModule>> ModuleId { get; }
		new IValidatableValue<string> UserComment { get; }
		#endregion

		new IParams Params { get; }

		#region AppropriateValues
		/// <summary>
		/// ObservableCollection raises CollectionChanged, so anything bound to these lists sees
		/// entries as they are added or removed.
		/// </summary>
		new ObservableCollection<TTsTerminalProtocols?> AppropriateProtocols { get; }
		new ObservableCollection<Id<CoreCs.BaseTypes.CModule>> AppropriateModuleIds { get; }
		#endregion
		#endregion

		#region Методы
		#region IValue
		new Result SetDriverProtocol(TTsTerminalProtocols? DriverProtocol);
		new Result SetModuleId(CoreCs.BaseTypes.Id<CModule> ModuleId);
		new Result SetUserComment(string UserComment);
		#endregion
		#endregion
	}
}
