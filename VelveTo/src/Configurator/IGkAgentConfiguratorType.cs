/*
 * Defines the contract for a configurator agent and a factory that builds one from a log. The
 * agent extends IGkAgent<ConfiguratorUpdateArg> and adds events for edit state, section access,
 * apply state, cancel-editing state and revision changes. Its methods cover the user behind the
 * session, an editing session that is started, applied or stopped, transactions, undo and redo,
 * and configuration import and export. It also has getters for the sub-configurator of each
 * configured area. Most methods return a Result, and some queries also write into an
 * IUpdatableValue argument.
 */
using CoreCs.BaseTypes;

namespace VelveTo.Configurator
{
	using CoreCli;
	using LibCoreCli;
	using System;
	using System.Runtime.InteropServices;

	public interface IGkAgentConfigurator :
		IGkAgent<ConfiguratorUpdateArg>
	{
		event EventHandler<EventArgs> EditStateChanged;
		event EventHandler<EventArgs> SectionAccessChanged;
		event EventHandler<EventArgs> ApplyStateChanged;
		event EventHandler<EventArgs> CanCancelEditingStateChanged;

		event EventHandler<EventArgs> RevisionChanged;
		event EventHandler<EventArgs> RevisionReset;

		void SetUserInfo(Id<CUserToken> UserToken);
		void ResetUserInfo();

		/// <summary>
		/// U1 marshals the bool as one byte, so a native implementation must return a single-byte
		/// boolean rather than a four-byte BOOL.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool CanReadConfiguration();
		[return: MarshalAs(UnmanagedType.U1)]
		bool CanEditConfiguration();
		/// <summary>
		/// The answer is written into Value as a nullable Result, apart from the Result that the
		/// call itself returns.
		/// </summary>
		Result CanStartEditingSession(IUpdatableValue<Result?> Value);
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsAgentReady();

		Result IsFirstLaunch(IUpdatableValue<bool> Value);

		Result ApplyChanges(string Comment, string Password);
		/// <summary>
		/// The flag is also marshalled as one byte, matching the U1 return values.
		/// </summary>
		Result StartEditing([MarshalAs(UnmanagedType.U1)] bool DiscardPreviousChanges);
		Result StopEditing([MarshalAs(UnmanagedType.U1)] bool IsDiscardSettings);
		Result CanCancelEditing(IUpdatableValue<Result?> Value);

		[return: MarshalAs(UnmanagedType.U1)]
		bool GetEditState();
		Result CanApplyChanges();

		Result BeginTransaction();
		Result EndTransaction();

		void Reset();
		Result Undo();
		Result Redo();
		uint Revision();

		/// <summary>
		/// Gk7 configurations can only be imported here, since an export method exists only for
		/// Gk9.
		/// </summary>
		Result ImportGk7Configuration(string ConfigFilePath);
		Result ImportGk9Configuration(string ConfigFilePath);
		Result ExportGk9Configuration(string ConfigFilePath);

		Result SetCurrentUserCredentials(string Login, string Password);
		Result GetCurrentSessionAuthor(IUpdatableValue<Id<CUser>> Value);

		Result UpdateDepartmentsFromDB();

		/// <summary>
		/// Each getter returns the sub-configurator for one area, and several of the types are
		/// qualified by a sub-namespace such as FiscalReg.
		/// </summary>
		IGkModulesConfigurator GetModulesConfigurator();
		IGkFuelKindConfigurator GetFuelKindConfigurator();
		IGkFuelTankConfigurator GetFuelTankConfigurator();
		IGkFuelPumpConfigurator GetFuelPumpConfigurator();
		IGkFuelPumpChannelConfigurator GetPumpChannelConfigurator();
		IGkUserConfigurator GetUserConfigurator();
		FiscalReg.IGkFiscalRegConfigurator GetFiscalRegConfigurator();
		IGkLevelMeterChannelConfigurator GetLevelMeterChannelConfigurator();
		IGkLevelMeterConfigurator GetLevelMeterConfigurator();
		IGkStationConfigurator GetStationConfigurator();
		IGkComputerConfigurator GetComputerConfigurator();
		Scanner.IGkScannerConfigurator GetScannerConfigurator();
		AccessRole.IGkAccessRoleConfigurator GetAccessRoleConfigurator();
		PayMode.IGkPayModeConfigurator GetPayModeConfigurator();
		WorkPlace.IGkWorkPlaceConfigurator GetWorkPlaceConfigurator();

		ServiceFuelerWp.IGkServiceFuelerWpConfigurator GetServiceFuelerWpConfigurator();
		Trade.IGkTradeConfigurator GetTradeConfigurator();
		TradeDisplay.IGkTradeDisplayConfigurator GetTradeDisplayConfigurator();
		Version.IGkVersionConfigurator GetVersionConfigurator();
		HotKey.IGkHotKeyConfigurator GetHotKeyConfigurator();

		BankCardTerminal.IGkBankCardTerminalConfigurator GetBankCardTerminalConfigurator();
		Terminal.IGkTerminalConfigurator GetTerminalConfigurator();

		UnitController.IGkUnitControllerConfigurator GetUnitControllerConfigurator();

		BillAcceptor.IGkBillAcceptorConfigurator GetBillAcceptorConfigurator();
		Report.IGkReportConfigurator GetReportConfigurator();
		PinPad.IGkPinPadConfigurator GetPinPadConfigurator();
		TsTerminal.IGkTsTerminalConfigurator GetTsTerminalConfigurator();
		ReportForm.IGkReportFormConfigurator GetReportFormConfigurator();
		BarcodeCollector.IGkBarcodeCollectorConfigurator GetBarcodeCollectorConfigurator();
		Discount.IGkDiscountConfigurator GetDiscountConfigurator();
		Department.IGkDepartmentConfigurator GetDepartmentConfigurator();
	};

	/// <summary>
	/// Its single method takes a CoreCli log and returns an IGkAgentConfigurator.
	/// </summary>
	public interface IGkAgentConfiguratorFactory
	{
		IGkAgentConfigurator CreateGkAgentConfigurator(CoreCli.Log.IGkLog Log);
	};
}
