/*
 * Stands in for a work place wherever an IWorkPlace is required but none is configured. It exposes
 * fixed value objects and collections and refuses every change. Most getters return fields
 * inherited from the base class, and the two enum-valued settings return fields declared here. The
 * four binding collections are created per instance in the constructor. Several pairs of
 * properties return the same collection object, for example Scanners and AppropriateScanners. Each
 * Set, Add and Remove method returns RES_ERROR_METHOD_NOT_IMPLEMENTED cast to CoreCli.Result and
 * leaves all state unchanged, so callers must check that result rather than re-read the property.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using System.Collections.ObjectModel;

namespace ObraLix.Models.Configuration.WorkPlace
{
	public class NullWorkPlace : NullConfiguratorModelBase<CWorkPlace>, IWorkPlace
	{
		public static NullWorkPlace Instance { get; private set; }
		/// <summary>
		/// Instance is assigned only here. The public constructor still lets other code build more
		/// NullWorkPlace objects, and each one gets its own binding collections and enum value
		/// objects.
		/// </summary>
		static NullWorkPlace()
		{
			Instance = new NullWorkPlace();
		}

		/// <summary>
		/// Fills the four binding properties, which have private setters. Once an object exists
		/// they are never null, and they start empty.
		/// </summary>
		public NullWorkPlace()
		{
			FiscalRegDepartmentBinding = new ObservableCollection<IWorkPlaceFiscalRegToDepartmentBinding>();
			FiscalRegFuelKindBindings = new ObservableCollection<IWorkPlaceFiscalRegToFuelKindBinding>();
			BankCardTerminalDepartmentBinding = new ObservableCollection<IWorkPlaceBankCardTerminalToDepartmentBinding>();
			BankCardTerminalFuelKindBindings = new ObservableCollection<IWorkPlaceBankCardTerminalToFuelKindBinding>();
		}

		/// <summary>
		/// ModuleId, DefaultFiscalReg, MaxPaymentsInBasket and XmlExportPath read fields that this
		/// class does not declare, so they come from the base class.
		/// </summary>
		public IValidatableValue<Id<CModule>> ModuleId { get { return m_ValueModuleId; } }
		/// <summary>
		/// This and every other bool? setting below, including IsUseAdvancedBctBindings, return the
		/// same inherited value object.
		/// </summary>
		public IValidatableValue<bool?> IsOnScreenKeyboard { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<Id<CFiscalReg>> DefaultFiscalReg { get { return m_ValueFiscalRegId; } }
		public IValidatableValue<bool?> IsUseAdvancedFrBindings { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<bool?> IsDefaultFiscalRegCanSellFuel { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<bool?> IsDefaultFiscalRegCanSellGoods { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<bool?> ShowTanksPanelSales { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<bool?> ShowTanksPanelBasket { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<bool?> ShowTanksPanelLegacySales { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<uint?> MaxPaymentsInBasket { get { return m_ValueNullableUint; } }
		public IValidatableValue<TUIPumpIconsPlacement?> PumpIconsPlacement { get { return m_PumpIconsPlacement; } }

		/// <summary>
		/// An instance field, set before the constructor body runs, so each NullWorkPlace has its
		/// own placement object. m_UILayout below works the same way.
		/// </summary>
		readonly IValidatableValue<TUIPumpIconsPlacement?> m_PumpIconsPlacement =
			new ValidatableValue<TUIPumpIconsPlacement?>();

		public IValidatableValue<TUILayout?> UILayout { get { return m_UILayout; } }

		readonly IValidatableValue<TUILayout?> m_UILayout =
			new ValidatableValue<TUILayout?>();

		public IValidatableValue<string> XmlExportPath { get { return m_ValueStringEmpty; } }

		/// <summary>
		/// Each Appropriate list shares its object with a like-named list below:
		/// AppropriateBankCardTerminals with BankCardTerminals, AppropriateScanners with Scanners,
		/// and AppropriateTradeDisplays with TradeDisplays. AppropriateFiscalRegs has no partner.
		/// </summary>
		public ObservableCollection<Id<CFiscalReg>> AppropriateFiscalRegs { get { return m_ListFiscalRegId; } }
		public ObservableCollection<Id<CBankCardTerminal>> AppropriateBankCardTerminals { get { return m_ListBankCardTerminalId; } }
		public ObservableCollection<Id<CScanner>> AppropriateScanners { get { return m_ListScannerId; } }
		public ObservableCollection<Id<CTradeDisplay>> AppropriateTradeDisplays { get { return m_ListTradeDisplayId; } }

		public ObservableCollection<Id<CBankCardTerminal>> BankCardTerminals { get { return m_ListBankCardTerminalId; } }

		public ObservableCollection<Id<CScanner>> Scanners { get { return m_ListScannerId; } }

		public ObservableCollection<Id<CTradeDisplay>> TradeDisplays { get { return m_ListTradeDisplayId; } }

		/// <summary>
		/// These auto-properties are filled in the constructor, and unlike the lists above they are
		/// not backed by inherited fields.
		/// </summary>
		public ObservableCollection<IWorkPlaceFiscalRegToDepartmentBinding> FiscalRegDepartmentBinding { get; private set; }
		public ObservableCollection<IWorkPlaceFiscalRegToFuelKindBinding> FiscalRegFuelKindBindings { get; private set; }
		public IValidatableValue<bool?> IsUseAdvancedBctBindings { get { return m_ValueNullableBoolFalse; } }
		public ObservableCollection<IWorkPlaceBankCardTerminalToDepartmentBinding> BankCardTerminalDepartmentBinding { get; private set; }
		public ObservableCollection<IWorkPlaceBankCardTerminalToFuelKindBinding> BankCardTerminalFuelKindBindings { get; private set; }

		/// <summary>
		/// Every method from here to the end returns RES_ERROR_METHOD_NOT_IMPLEMENTED without
		/// reading its argument. Add and remove calls never alter Scanners, TradeDisplays or
		/// BankCardTerminals.
		/// </summary>
		public CoreCli.Result SetIsOnScreenKeyboard(bool? IsOnScreenKeyboard) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetIsUseAdvancedFrBindings(bool? IsUseAdvancedFrBindings) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetIsDefaultFiscalRegCanSellFuel(bool? IsDefaultFiscalRegCanSellFuel) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetIsDefaultFiscalRegCanSellGoods(bool? IsDefaultFiscalRegCanSellGoods) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetDefaultFiscalReg(Id<CFiscalReg> DefaultFiscalReg) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result AddBankCardTerminal(Id<CBankCardTerminal> BankCardTerminal) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result RemoveBankCardTerminal(Id<CBankCardTerminal> BankCardTerminal) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }

		/// <summary>
		/// Spread over several lines, but it behaves exactly like the one-line setters around it.
		/// </summary>
		public CoreCli.Result SetIsUseAdvancedBctBindings(bool? IsUseAdvancedBctBindings)
		{
			return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED;
		}

		public CoreCli.Result AddScanner(Id<CScanner> Scanner) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result RemoveScanner(Id<CScanner> Scanner) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result AddTradeDisplay(Id<CTradeDisplay> TradeDisplay) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result RemoveTradeDisplay(Id<CTradeDisplay> TradeDisplay) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetShowTanksPanelSales(bool? IsTrue) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetShowTanksPanelBasket(bool? IsTrue) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetShowTanksPanelLegacySales(bool? IsTrue) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetMaxPaymentsInBasket(uint? IsTrue) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetPumpIconsPlacement(TUIPumpIconsPlacement? NewValue) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetUILayout(TUILayout? NewValue) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetXmlExportPath(string NewValue) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
	}
}
