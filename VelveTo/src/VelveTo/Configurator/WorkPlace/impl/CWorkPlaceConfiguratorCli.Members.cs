// Members of the section configurator classes: each reads or writes its value through the
// native configurator of its section (LibCliConfigurator.dll; see Module1.SectionObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using CoreCli.Log;
using VelveTo.Configurator.WorkPlace;

namespace VelveTo.Configurator.WorkPlace.impl
{
	unsafe partial class CWorkPlaceConfiguratorCli
	{
		public virtual Result SetDefaultFiscalReg(Id<CWorkPlace> Id, Id<CFiscalReg> Value)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetDefaultFiscalReg(m_WorkPlaceConfigurator, Id.Value, Value.Value));
		}

		public virtual Result SetIsOnScreenKeyboard(Id<CWorkPlace> Id, bool Value)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetIsOnScreenKeyboard(m_WorkPlaceConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsUseAdvancedFrBindings(Id<CWorkPlace> Id, bool Value)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetIsUseAdvancedFrBindings(m_WorkPlaceConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsWorkPlaceCanSellFuel(Id<CWorkPlace> Id, bool Value)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetIsWorkPlaceCanSellFuel(m_WorkPlaceConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsWorkPlaceCanSellGoods(Id<CWorkPlace> Id, bool Value)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetIsWorkPlaceCanSellGoods(m_WorkPlaceConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsUseAdvancedBctBindings(Id<CWorkPlace> Id, bool Value)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetIsUseAdvancedBctBindings(m_WorkPlaceConfigurator, Id.Value, Value));
		}

		public virtual Result SetXmlExportPath(Id<CWorkPlace> Id, String Value)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetXmlExportPath(m_WorkPlaceConfigurator, Id.Value, Value));
		}

		public virtual Result AddBankCardTerminal(Id<CWorkPlace> Id, Id<CBankCardTerminal> BankCardTerminal)
		{
			return new Result(Module1.WorkPlaceConfiguratorAddBankCardTerminal(m_WorkPlaceConfigurator, Id.Value, BankCardTerminal.Value));
		}

		public virtual Result RemoveBankCardTerminal(Id<CWorkPlace> Id, Id<CBankCardTerminal> BankCardTerminal)
		{
			return new Result(Module1.WorkPlaceConfiguratorRemoveBankCardTerminal(m_WorkPlaceConfigurator, Id.Value, BankCardTerminal.Value));
		}

		public virtual Result SetBankCardTerminalToFuelKindBinding(Id<CWorkPlace> WorkPlaceId, Id<CFuelKind> FkId, Id<CBankCardTerminal> Bct)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetBankCardTerminalToFuelKindBinding(m_WorkPlaceConfigurator, WorkPlaceId.Value, FkId.Value, Bct.Value));
		}

		public virtual Result SetBankCardTerminalToDepartmentBinding(Id<CWorkPlace> WorkPlaceId, Id<CDepartmentCfg> DepId, Id<CBankCardTerminal> Bct)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetBankCardTerminalToDepartmentBinding(m_WorkPlaceConfigurator, WorkPlaceId.Value, DepId.Value, Bct.Value));
		}

		public virtual Result SetBankCardTerminalIsFuelKindAllowed(Id<CWorkPlace> WorkPlaceId, Id<CFuelKind> FkId, bool IsAllowed)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetBankCardTerminalIsFuelKindAllowed(m_WorkPlaceConfigurator, WorkPlaceId.Value, FkId.Value, IsAllowed));
		}

		public virtual Result SetBankCardTerminalIsDepartmentAllowed(Id<CWorkPlace> WorkPlaceId, Id<CDepartmentCfg> DepId, bool IsAllowed)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetBankCardTerminalIsDepartmentAllowed(m_WorkPlaceConfigurator, WorkPlaceId.Value, DepId.Value, IsAllowed));
		}

		public virtual Result AddScanner(Id<CWorkPlace> Id, Id<CScanner> Scanner)
		{
			return new Result(Module1.WorkPlaceConfiguratorAddScanner(m_WorkPlaceConfigurator, Id.Value, Scanner.Value));
		}

		public virtual Result RemoveScanner(Id<CWorkPlace> Id, Id<CScanner> Scanner)
		{
			return new Result(Module1.WorkPlaceConfiguratorRemoveScanner(m_WorkPlaceConfigurator, Id.Value, Scanner.Value));
		}

		public virtual Result AddTradeDisplay(Id<CWorkPlace> Id, Id<CTradeDisplay> TradeDisplay)
		{
			return new Result(Module1.WorkPlaceConfiguratorAddTradeDisplay(m_WorkPlaceConfigurator, Id.Value, TradeDisplay.Value));
		}

		public virtual Result RemoveTradeDisplay(Id<CWorkPlace> Id, Id<CTradeDisplay> TradeDisplay)
		{
			return new Result(Module1.WorkPlaceConfiguratorRemoveTradeDisplay(m_WorkPlaceConfigurator, Id.Value, TradeDisplay.Value));
		}

		public virtual Result SetFiscalRegToFuelKindBinding(Id<CWorkPlace> WorkPlaceId, Id<CFuelKind> FkId, Id<CFiscalReg> Fr)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetFiscalRegToFuelKindBinding(m_WorkPlaceConfigurator, WorkPlaceId.Value, FkId.Value, Fr.Value));
		}

		public virtual Result SetFiscalRegToDepartmentBinding(Id<CWorkPlace> WorkPlaceId, Id<CDepartmentCfg> DepId, Id<CFiscalReg> Fr)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetFiscalRegToDepartmentBinding(m_WorkPlaceConfigurator, WorkPlaceId.Value, DepId.Value, Fr.Value));
		}

		public virtual Result SetFiscalRegIsFuelKindAllowed(Id<CWorkPlace> WorkPlaceId, Id<CFuelKind> FkId, bool IsAllowed)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetFiscalRegIsFuelKindAllowed(m_WorkPlaceConfigurator, WorkPlaceId.Value, FkId.Value, IsAllowed));
		}

		public virtual Result SetFiscalRegIsDepartmentAllowed(Id<CWorkPlace> WorkPlaceId, Id<CDepartmentCfg> DepId, bool IsAllowed)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetFiscalRegIsDepartmentAllowed(m_WorkPlaceConfigurator, WorkPlaceId.Value, DepId.Value, IsAllowed));
		}

		public virtual Result SetShowTanksPanelSales(Id<CWorkPlace> WorkPlaceId, bool IsTrue)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetShowTanksPanelSales(m_WorkPlaceConfigurator, WorkPlaceId.Value, IsTrue));
		}

		public virtual Result SetShowTanksPanelBasket(Id<CWorkPlace> WorkPlaceId, bool IsTrue)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetShowTanksPanelBasket(m_WorkPlaceConfigurator, WorkPlaceId.Value, IsTrue));
		}

		public virtual Result SetShowTanksPanelLegacySales(Id<CWorkPlace> WorkPlaceId, bool IsTrue)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetShowTanksPanelLegacySales(m_WorkPlaceConfigurator, WorkPlaceId.Value, IsTrue));
		}

		public virtual Result SetMaxPaymentsInBasket(Id<CWorkPlace> WorkPlaceId, uint Count)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetMaxPaymentsInBasket(m_WorkPlaceConfigurator, WorkPlaceId.Value, Count));
		}

		public virtual Result SetPumpIconsPlacement(Id<CWorkPlace> WorkPlaceId, TUIPumpIconsPlacement PumpIconsPlacement)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetPumpIconsPlacement(m_WorkPlaceConfigurator, WorkPlaceId.Value, (int)PumpIconsPlacement));
		}

		public virtual Result SetUILayout(Id<CWorkPlace> WorkPlaceId, TUILayout UILayout)
		{
			return new Result(Module1.WorkPlaceConfiguratorSetUILayout(m_WorkPlaceConfigurator, WorkPlaceId.Value, (int)UILayout));
		}

		public virtual Id<CWorkPlace> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CWorkPlace> Value = new Id<CWorkPlace>(Module1.WorkPlaceConfiguratorGetItemId(m_WorkPlaceConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CWorkPlace> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.WorkPlaceConfiguratorAddItem(m_WorkPlaceConfigurator, &NewIdNative));
			NewId = new Id<CWorkPlace>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CWorkPlace> Id)
		{
			return new Result(Module1.WorkPlaceConfiguratorRemoveItem(m_WorkPlaceConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.WorkPlaceConfiguratorGetItemsCount(m_WorkPlaceConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.WorkPlaceConfiguratorHasError(m_WorkPlaceConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.WorkPlaceConfiguratorGetErrorsCount(m_WorkPlaceConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.WorkPlaceConfiguratorGetErrorsAt(m_WorkPlaceConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.WorkPlaceConfiguratorGetAllErrorsCount(m_WorkPlaceConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.WorkPlaceConfiguratorGetAllErrorsAt(m_WorkPlaceConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.WorkPlaceConfiguratorCanAccess(m_WorkPlaceConfigurator));
		}
	}

}
