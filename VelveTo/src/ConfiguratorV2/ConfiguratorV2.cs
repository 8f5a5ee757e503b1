/*
 * Declares the global configuration contracts. IGkGlobalConfigurator exposes client kind,
 * languages, demo modes and marked-goods settings, and IGkGlobalConfiguratorDataProvider declares
 * a parallel set of getters. IGkGlobalCore gives access to the core library and requests an
 * operator's language. IGkGlobalConfiguratorDialog shows a modal WinForms dialog for a
 * configurator.
 */
using System;
using System.Windows.Forms;

using CoreCs;

using CoreCli;
using LibCoreCli;

using VelveTo;
using VelveTo.Configurator;
using static CliTypes;

namespace VelveTo.ConfiguratorV2
{
	//---------------------------------------------
	public interface IGkGlobalConfigurator : ILibCoreConfigurator
	{
		TGkClientKind GetClientKind();
		bool GetWasTabletCashDrawerEnabled();
		/// <summary>
		/// Named GetDefaultLanguage here but GetLanguage in the data provider, which has no
		/// GetWasTabletCashDrawerEnabled.
		/// </summary>
		TGkLanguage GetDefaultLanguage();
		TGkLanguage GetOperatorLanguage(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> OperatorId);

		bool GetIsOperatorDemoMode(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> OperatorId);
		bool GetIsUnitRoleDemoMode(CoreCs.BaseTypes.Id<Uss.CUnitRole> UnitRoleId);

		TMarkedGoodsPricePolicy GetMarkedGoodsPricePolicy();
		string GetUcClientId();
		bool GetIsDatamatrixBackLabel();
		bool GetIsDatamatrixOnePackSale();

		bool IsUssUserAutoCheque(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> OperatorId);
		bool IsUssUserDefaultOrderBySum(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> OperatorId);
	};

//---------------------------------------------
	public interface IGkGlobalConfiguratorDataProvider : ILibCoreConfiguratorDataProvider
	{
		/// <summary>
		/// CliTypes.TGkClientKind is the same type as the bare TGkClientKind above, which the using
		/// static CliTypes import brings into scope.
		/// </summary>
		CliTypes.TGkClientKind GetClientKind();
		TGkLanguage GetLanguage();
		TGkLanguage GetOperatorLanguage(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> OperatorId);
		bool GetIsOperatorDemoMode(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> OperatorId);
		bool GetIsUnitRoleDemoMode(CoreCs.BaseTypes.Id<Uss.CUnitRole> UnitRoleId);

		TMarkedGoodsPricePolicy GetMarkedGoodsPricePolicy();
		string GetUcClientId();
		bool GetIsDatamatrixBackLabel();
		bool GetIsDatamatrixOnePackSale();

		bool IsUssUserAutoCheque(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> OperatorId);
		bool IsUssUserDefaultOrderBySum(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> OperatorId);
		
	};
//---------------------------------------------
	public interface IGkGlobalCore 
	{
		CoreCli.ILibCore GetLibCore();
		Result RequestOperatorLanguage(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> OperatorId);
	};

//---------------------------------------------
	public interface IGkGlobalConfiguratorDialog {
		/// <summary>
		/// Returns a WinForms DialogResult; owner is the window the modal dialog is shown over.
		/// </summary>
		DialogResult TryShowModalDialog(System.Windows.Forms.IWin32Window owner, ILibCoreConfigurator Config, uint Flags);
	}


}
