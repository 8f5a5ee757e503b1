/*
 * Contract for one configured scanner that is bound to a configurator record and implements
 * INumable and IScannable. It holds a comment, auto-scan and card-control flags, a module and a
 * protocol each chosen from a candidate list, and a params object.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.Scanner;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Scanner.Params;
using LibCommonCs.Observable;

namespace ObraLix.Models.Configuration.Scanner
{
	public interface IScanner : IConfiguratorModel<CScanner>, INumable<CScanner>, IScannable
	{
		#region Values

		IValidatableValue<string> UserComment { get; }
		IValidatableValue<bool?> AutoScan { get; }
		IValidatableValue<bool?> CardControl { get; }

		IValidatableValue<Id<CModule>> ModuleId { get; }
		ObservableCollection<Id<CModule>> AppropriateModuleIds { get; }

		IValidatableValue<TScannerProtocols?> Protocol { get; }
		ObservableCollection<TScannerProtocols?> AppropriateProtocols { get; }

		IParams Params { get; }

		/// <summary>
		/// IsUsbCanStartCheck has no setter in this contract, unlike every other validatable value
		/// listed above it.
		/// </summary>
		IValidatableValue<bool?> IsUsbCanStartCheck { get; }

		#endregion

		#region Commands

		Result SetUserComment(string UserComment);

		Result SetProtocol(TScannerProtocols? Protocol);

		Result SetAutoScan(bool? AutoScan);

		Result SetCardControl(bool? CardControl);

		Result SetModuleId(Id<CModule> ModuleId);

		#endregion
	}
}
