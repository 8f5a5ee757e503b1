/*
 * Models one configurable bill acceptor. It holds lists of protocols, payment modules and baud
 * rates to choose from, the chosen protocol, module and serial settings, an online flag, and
 * protocol-specific Params. Scalar settings change through their Set commands, and per-bill
 * settings are reached by bill number. Through ICheckable it also carries device-check state.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.BillAcceptor
{
	/// <inheritdoc cref="CBillAcceptor"/>
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(IBillAcceptor)), XmlType(nameof(IBillAcceptor))]
	public interface IBillAcceptor : IConfiguratorModel<CBillAcceptor>, ICheckable, INumable<CBillAcceptor>
	{
		/// <summary>Список подходящих для конфигурирования моделей прототокола купюроприемника.</summary>
		ObservableCollection<TBillAcceptorProtocols?> AppropriateProtocols { get; }

		/// <summary>Список подходящих для конфигурирования платежных модулей.</summary>
		ObservableCollection<Id<CModule>> AppropriateModuleIds { get; }

		/// <summary>Список поддерживаемых сервисом скоростей.</summary>
		ObservableCollection<uint?> AllowedBaudRates { get; }

		/// <summary>
		/// Nullable, matching the nullable entries of AppropriateProtocols.
		/// </summary>
		[Val(Caption = Constants.BillAcceptorProtocolsPage,
		     Description = Constants.BillAcceptorProtocolsDescPage,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<TBillAcceptorProtocols?> DriverProtocol { get; }

		[Val(Caption = Constants.ModuleIdPage,
		     Description = Constants.ModuleIdPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<Id<CModule>> ModuleId { get; }

		/// <summary>
		/// Pairs with AllowedBaudRates, the list of speeds the service supports.
		/// </summary>
		[Val(Caption = Constants.ComPortBaudRatePage,
		     Description = Constants.ComPortBaudRatePageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> ComPortBaudRate { get; }

		[Val(Caption = Constants.ComPortNumberPage,
		     Description = Constants.ComPortNumberPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> ComPortNumber { get; }

		/// <summary>
		/// Has no Set command, so it is read-only state, not a setting.
		/// </summary>
		[Val(Caption = Constants.IsDeviceOnlinePage,
		     Description = Constants.IsDeviceOnlinePageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<bool?> IsDeviceOnline { get; }

		/// <summary>
		/// Hides the base Params with the bill-acceptor IParams, the type returned for a protocol
		/// by this area's IParamsFactory.Create.
		/// </summary>
		[Val(Caption = Constants.ParamsPage,
			Description = Constants.ParamsPageDesc,
		    LimitedDisplayedLength = false, LimitedInputLength = false)]
		new IValue<Params.IParams> Params { get; }

		#region Commands

		/// <summary>
		/// Num&lt;CBill&gt; selects a bill by the same key that ICashCodeBillParams and
		/// IJcmId003BillParams expose as Num; the value arguments match the types of those
		/// interfaces' own Set commands.
		/// </summary>
		CoreCli.Result SetCashCodeBillPar(Num<CBill> BillNum, uint? Par);
		CoreCli.Result SetCashCodeBillState(Num<CBill> BillNum, TBillStateTypes? BillState);
		CoreCli.Result SetJcmId003SecurityMode(Num<CBill> BillNum, TBillSecurityModes? SecurityMode);
		CoreCli.Result SetJcmId003Nominal(Num<CBill> BillNum, uint? Nominal);
		CoreCli.Result SetJcmId003EscrowCode(Num<CBill> BillNum, uint? EscrowCode);
		CoreCli.Result SetComPortBaudRate(uint? ComPortBaudRate);
		CoreCli.Result SetComPortNumber(uint? ComPortNumber);
		CoreCli.Result SetDriverProtocol(TBillAcceptorProtocols? DriverProtocol);
		CoreCli.Result SetModuleId(Id<CModule> ModuleId);

		#endregion
	}
}
