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
using VelveTo.Configurator.Terminal;

namespace VelveTo.Configurator.Terminal.impl
{
	unsafe partial class CTerminalConfiguratorCli
	{
		public virtual Result SetNum( Id<CGkTerminal> TerminalId, Num<CGkTerminal> Num )
		{
			return new Result(Module1.TerminalConfiguratorSetNum(m_TerminalConfigurator, TerminalId.Value, Num.Value));
		}

		public virtual Result SetName( Id<CGkTerminal> TerminalId, String Name )
		{
			return new Result(Module1.TerminalConfiguratorSetName(m_TerminalConfigurator, TerminalId.Value, Name));
		}

		public virtual Result SetChequeName( Id<CGkTerminal> TerminalId, String ChequeName )
		{
			return new Result(Module1.TerminalConfiguratorSetChequeName(m_TerminalConfigurator, TerminalId.Value, ChequeName));
		}

		public virtual Result SetINN( Id<CGkTerminal> Id, String Value )
		{
			return new Result(Module1.TerminalConfiguratorSetINN(m_TerminalConfigurator, Id.Value, Value));
		}

		public virtual Result SetCashAllowed( Id<CGkTerminal> TerminalId, bool IsCashAllowed )
		{
			return new Result(Module1.TerminalConfiguratorSetCashAllowed(m_TerminalConfigurator, TerminalId.Value, IsCashAllowed));
		}

		public virtual Result SetPayCardAllowed( Id<CGkTerminal> TerminalId, bool IsPayCardAllowed )
		{
			return new Result(Module1.TerminalConfiguratorSetPayCardAllowed(m_TerminalConfigurator, TerminalId.Value, IsPayCardAllowed));
		}

		public virtual Result SetSolroZoCardsAllowed( Id<CGkTerminal> TerminalId, bool IsSolroZoCardsAllowed )
		{
			return new Result(Module1.TerminalConfiguratorSetSolroZoCardsAllowed(m_TerminalConfigurator, TerminalId.Value, IsSolroZoCardsAllowed));
		}

		public virtual Result SetLocalProcessingAllowed( Id<CGkTerminal> TerminalId, bool IsLocalProcessingAllowed )
		{
			return new Result(Module1.TerminalConfiguratorSetLocalProcessingAllowed(m_TerminalConfigurator, TerminalId.Value, IsLocalProcessingAllowed));
		}

		public virtual Result SetVoucherAllowed( Id<CGkTerminal> TerminalId, bool IsVoucherAllowed )
		{
			return new Result(Module1.TerminalConfiguratorSetVoucherAllowed(m_TerminalConfigurator, TerminalId.Value, IsVoucherAllowed));
		}

		public virtual Result SetIsReceiptBeforeTransaction( Id<CGkTerminal> TerminalId, bool IsReceiptBeforeTransaction )
		{
			return new Result(Module1.TerminalConfiguratorSetIsReceiptBeforeTransaction(m_TerminalConfigurator, TerminalId.Value, IsReceiptBeforeTransaction));
		}

		public virtual Result SetIsBankCardStornoCheque( Id<CGkTerminal> TerminalId, bool IsBankCardStornoCheque )
		{
			return new Result(Module1.TerminalConfiguratorSetIsBankCardStornoCheque(m_TerminalConfigurator, TerminalId.Value, IsBankCardStornoCheque));
		}

		public virtual Result SetIsDbgNoStackBill( Id<CGkTerminal> TerminalId, bool IsDbgNoStackBill, String Password )
		{
			return new Result(Module1.TerminalConfiguratorSetIsDbgNoStackBill(m_TerminalConfigurator, TerminalId.Value, IsDbgNoStackBill, Password));
		}

		public virtual Result SetDefaultPayMode( Id<CGkTerminal> TerminalId, Id<CPayMode> DefaultPayMode )
		{
			return new Result(Module1.TerminalConfiguratorSetDefaultPayMode(m_TerminalConfigurator, TerminalId.Value, DefaultPayMode.Value));
		}

		public virtual Result SetCardsPayMode( Id<CGkTerminal> TerminalId, Id<CPayMode> CardsPayMode )
		{
			return new Result(Module1.TerminalConfiguratorSetCardsPayMode(m_TerminalConfigurator, TerminalId.Value, CardsPayMode.Value));
		}

		public virtual Result SetMinOrderMoneySumm( Id<CGkTerminal> TerminalId, Nullable<Double> MinOrderMoneySumm )
		{
			return new Result(Module1.TerminalConfiguratorSetMinOrderMoneySumm(m_TerminalConfigurator, TerminalId.Value, MinOrderMoneySumm.HasValue, MinOrderMoneySumm.GetValueOrDefault()));
		}

		public virtual Result SetMaxOrderMoneySumm( Id<CGkTerminal> TerminalId, Nullable<Double> MaxOrderMoneySumm )
		{
			return new Result(Module1.TerminalConfiguratorSetMaxOrderMoneySumm(m_TerminalConfigurator, TerminalId.Value, MaxOrderMoneySumm.HasValue, MaxOrderMoneySumm.GetValueOrDefault()));
		}

		public virtual Result SetMinOrderVolume( Id<CGkTerminal> TerminalId, Double MinOrderVolume )
		{
			return new Result(Module1.TerminalConfiguratorSetMinOrderVolume(m_TerminalConfigurator, TerminalId.Value, MinOrderVolume));
		}

		public virtual Result SetMaxOrderVolume( Id<CGkTerminal> TerminalId, Double MaxOrderVolume )
		{
			return new Result(Module1.TerminalConfiguratorSetMaxOrderVolume(m_TerminalConfigurator, TerminalId.Value, MaxOrderVolume));
		}

		public virtual Result SetServicePassword( Id<CGkTerminal> TerminalId, String ServicePassword )
		{
			return new Result(Module1.TerminalConfiguratorSetServicePassword(m_TerminalConfigurator, TerminalId.Value, ServicePassword));
		}

		public virtual Result SetPswdAttemptCount( Id<CGkTerminal> TerminalId, UInt32 PswdAttemptCount )
		{
			return new Result(Module1.TerminalConfiguratorSetPswdAttemptCount(m_TerminalConfigurator, TerminalId.Value, PswdAttemptCount));
		}

		public virtual Result SetUserIdleTimeoutGetMoney( Id<CGkTerminal> TerminalId, UInt32 UserIdleTimeoutGetMoney )
		{
			return new Result(Module1.TerminalConfiguratorSetUserIdleTimeoutGetMoney(m_TerminalConfigurator, TerminalId.Value, UserIdleTimeoutGetMoney));
		}

		public virtual Result SetUserIdleTimeoutNewTask( Id<CGkTerminal> TerminalId, UInt32 UserIdleTimeoutNewTask )
		{
			return new Result(Module1.TerminalConfiguratorSetUserIdleTimeoutNewTask(m_TerminalConfigurator, TerminalId.Value, UserIdleTimeoutNewTask));
		}

		public virtual Result SetStartPumpIdleTimeout( Id<CGkTerminal> TerminalId, UInt32 StartPumpIdleTimeout )
		{
			return new Result(Module1.TerminalConfiguratorSetStartPumpIdleTimeout(m_TerminalConfigurator, TerminalId.Value, StartPumpIdleTimeout));
		}

		public virtual Result SetAutoCloseOpenedBasketTimeout( Id<CGkTerminal> TerminalId, UInt32 StartPumpIdleTimeout )
		{
			return new Result(Module1.TerminalConfiguratorSetAutoCloseOpenedBasketTimeout(m_TerminalConfigurator, TerminalId.Value, StartPumpIdleTimeout));
		}

		public virtual Result SetBillAcceptorId( Id<CGkTerminal> TerminalId, Id<CBillAcceptor> BillAcceptorId )
		{
			return new Result(Module1.TerminalConfiguratorSetBillAcceptorId(m_TerminalConfigurator, TerminalId.Value, BillAcceptorId.Value));
		}

		public virtual Result SetFiscalRegId( Id<CGkTerminal> TerminalId, Id<CFiscalReg> FiscalRegId )
		{
			return new Result(Module1.TerminalConfiguratorSetFiscalRegId(m_TerminalConfigurator, TerminalId.Value, FiscalRegId.Value));
		}

		public virtual Result SetScannerPayCardId( Id<CGkTerminal> TerminalId, Id<CScanner> ScannerId )
		{
			return new Result(Module1.TerminalConfiguratorSetScannerPayCardId(m_TerminalConfigurator, TerminalId.Value, ScannerId.Value));
		}

		public virtual Result SetScannerSolroZoCardsId( Id<CGkTerminal> TerminalId, Id<CScanner> ScannerId )
		{
			return new Result(Module1.TerminalConfiguratorSetScannerSolroZoCardsId(m_TerminalConfigurator, TerminalId.Value, ScannerId.Value));
		}

		public virtual Result SetScannerMifareId( Id<CGkTerminal> TerminalId, Id<CScanner> ScannerId )
		{
			return new Result(Module1.TerminalConfiguratorSetScannerMifareId(m_TerminalConfigurator, TerminalId.Value, ScannerId.Value));
		}

		public virtual Result SetScannerBarcodeId( Id<CGkTerminal> TerminalId, Id<CScanner> ScannerId )
		{
			return new Result(Module1.TerminalConfiguratorSetScannerBarcodeId(m_TerminalConfigurator, TerminalId.Value, ScannerId.Value));
		}

		public virtual Result SetPinPadId( Id<CGkTerminal> TerminalId, Id<CPinPad> PinPadId )
		{
			return new Result(Module1.TerminalConfiguratorSetPinPadId(m_TerminalConfigurator, TerminalId.Value, PinPadId.Value));
		}

		public virtual Result SetBankCardTerminalId( Id<CGkTerminal> TerminalId, Id<CBankCardTerminal> BankCardTerminalId )
		{
			return new Result(Module1.TerminalConfiguratorSetBankCardTerminalId(m_TerminalConfigurator, TerminalId.Value, BankCardTerminalId.Value));
		}

		public virtual Result AddLeftSidePump( Id<CGkTerminal> TerminalId, Id<CPump> LeftSidePump )
		{
			return new Result(Module1.TerminalConfiguratorAddLeftSidePump(m_TerminalConfigurator, TerminalId.Value, LeftSidePump.Value));
		}

		public virtual Result RemoveLeftSidePump( Id<CGkTerminal> TerminalId, Id<CPump> LeftSidePump )
		{
			return new Result(Module1.TerminalConfiguratorRemoveLeftSidePump(m_TerminalConfigurator, TerminalId.Value, LeftSidePump.Value));
		}

		public virtual Result AddRightSidePump( Id<CGkTerminal> TerminalId, Id<CPump> RightSidePump )
		{
			return new Result(Module1.TerminalConfiguratorAddRightSidePump(m_TerminalConfigurator, TerminalId.Value, RightSidePump.Value));
		}

		public virtual Result RemoveRightSidePump( Id<CGkTerminal> TerminalId, Id<CPump> RightSidePump )
		{
			return new Result(Module1.TerminalConfiguratorRemoveRightSidePump(m_TerminalConfigurator, TerminalId.Value, RightSidePump.Value));
		}

		public virtual Result SetBaseLanguage( Id<CGkTerminal> TerminalId, TGkTerminalUILanguages BaseLanguage )
		{
			return new Result(Module1.TerminalConfiguratorSetBaseLanguage(m_TerminalConfigurator, TerminalId.Value, (int)BaseLanguage));
		}

		public virtual Result AddLegalLanguage( Id<CGkTerminal> TerminalId, TGkTerminalUILanguages LegalLanguage )
		{
			return new Result(Module1.TerminalConfiguratorAddLegalLanguage(m_TerminalConfigurator, TerminalId.Value, (int)LegalLanguage));
		}

		public virtual Result RemoveLegalLanguage( Id<CGkTerminal> TerminalId, TGkTerminalUILanguages LegalLanguage )
		{
			return new Result(Module1.TerminalConfiguratorRemoveLegalLanguage(m_TerminalConfigurator, TerminalId.Value, (int)LegalLanguage));
		}

		public virtual Result SetIsUseAudioInstructions( Id<CGkTerminal> Id, bool Value )
		{
			return new Result(Module1.TerminalConfiguratorSetIsUseAudioInstructions(m_TerminalConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsUseInputFiscalRegOfdInfo( Id<CGkTerminal> Id, bool Value )
		{
			return new Result(Module1.TerminalConfiguratorSetIsUseInputFiscalRegOfdInfo(m_TerminalConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsAllowPayBonus( Id<CGkTerminal> Id, bool Value )
		{
			return new Result(Module1.TerminalConfiguratorSetIsAllowPayBonus(m_TerminalConfigurator, Id.Value, Value));
		}

		public virtual Result SetTemplatePhoneNumberForSmsCheque( Id<CGkTerminal> TerminalId, String TemplatePhoneNumberForSmsCheque )
		{
			return new Result(Module1.TerminalConfiguratorSetTemplatePhoneNumberForSmsCheque(m_TerminalConfigurator, TerminalId.Value, TemplatePhoneNumberForSmsCheque));
		}

		public virtual Result SetPathToCustomUI( Id<CGkTerminal> TerminalId, String PathToCustomUI )
		{
			return new Result(Module1.TerminalConfiguratorSetPathToCustomUI(m_TerminalConfigurator, TerminalId.Value, PathToCustomUI));
		}

		public virtual Result SetPathToSoundFiles( Id<CGkTerminal> TerminalId, String PathToSoundFiles )
		{
			return new Result(Module1.TerminalConfiguratorSetPathToSoundFiles(m_TerminalConfigurator, TerminalId.Value, PathToSoundFiles));
		}

		public virtual Id<CGkTerminal> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CGkTerminal> Value = new Id<CGkTerminal>(Module1.TerminalConfiguratorGetItemId(m_TerminalConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CGkTerminal> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.TerminalConfiguratorAddItem(m_TerminalConfigurator, &NewIdNative));
			NewId = new Id<CGkTerminal>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CGkTerminal> Id)
		{
			return new Result(Module1.TerminalConfiguratorRemoveItem(m_TerminalConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.TerminalConfiguratorGetItemsCount(m_TerminalConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.TerminalConfiguratorHasError(m_TerminalConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.TerminalConfiguratorGetErrorsCount(m_TerminalConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.TerminalConfiguratorGetErrorsAt(m_TerminalConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.TerminalConfiguratorGetAllErrorsCount(m_TerminalConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.TerminalConfiguratorGetAllErrorsAt(m_TerminalConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.TerminalConfiguratorCanAccess(m_TerminalConfigurator));
		}
	}

}
