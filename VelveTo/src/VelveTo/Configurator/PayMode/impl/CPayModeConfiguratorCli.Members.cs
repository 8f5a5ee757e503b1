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
using CoreCs;
using VelveTo.Common;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;

namespace VelveTo.Configurator.PayMode.impl
{
	unsafe partial class CPayModeConfiguratorCli
	{
		public virtual Result SetNum(Id<CPayMode> Id, Num<CPayMode> Num)
		{
			return new Result(Module1.PayModeConfiguratorSetNum(m_PayModeConfigurator, Id.Value, Num.Value));
		}

		public virtual Result SetPayModePlugin(Id<CPayMode> Id, TPayModeTypes PayModePlugin)
		{
			return new Result(Module1.PayModeConfiguratorSetPayModePlugin(m_PayModeConfigurator, Id.Value, (int)PayModePlugin));
		}

		public virtual Result SetDisplayName(Id<CPayMode> Id, string DisplayName)
		{
			return new Result(Module1.PayModeConfiguratorSetDisplayName(m_PayModeConfigurator, Id.Value, DisplayName));
		}

		public virtual Result SetCustomerMessageText(Id<CPayMode> Id, string Value)
		{
			return new Result(Module1.PayModeConfiguratorSetCustomerMessageText(m_PayModeConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsGoodsAllowed(Id<CPayMode> Id, bool IsGoodsAllowed)
		{
			return new Result(Module1.PayModeConfiguratorSetIsGoodsAllowed(m_PayModeConfigurator, Id.Value, IsGoodsAllowed));
		}

		public virtual Result SetIsFuelAllowed(Id<CPayMode> Id, bool IsFuelAllowed)
		{
			return new Result(Module1.PayModeConfiguratorSetIsFuelAllowed(m_PayModeConfigurator, Id.Value, IsFuelAllowed));
		}

		public virtual Result SetIsDropCents(Id<CPayMode> Id, bool IsDropCents)
		{
			return new Result(Module1.PayModeConfiguratorSetIsDropCents(m_PayModeConfigurator, Id.Value, IsDropCents));
		}

		public virtual Result SetPriceSource(Id<CPayMode> Id, TPayModePriceSource PriceSource)
		{
			return new Result(Module1.PayModeConfiguratorSetPriceSource(m_PayModeConfigurator, Id.Value, (int)PriceSource));
		}

		public virtual Result SetPricePayModeId(Id<CPayMode> Id, Id<CPayMode> PricePayModeId)
		{
			return new Result(Module1.PayModeConfiguratorSetPricePayModeId(m_PayModeConfigurator, Id.Value, PricePayModeId.Value));
		}

		public virtual Result SetActivationKind(Id<CPayMode> Id, TActivationKinds ActivationKind)
		{
			return new Result(Module1.PayModeConfiguratorSetActivationKind(m_PayModeConfigurator, Id.Value, (int)ActivationKind));
		}

		public virtual Result SetCardActivationPriority(Id<CPayMode> Id, uint CardActivationPriority)
		{
			return new Result(Module1.PayModeConfiguratorSetCardActivationPriority(m_PayModeConfigurator, Id.Value, CardActivationPriority));
		}

		public virtual Result SetDefaultPayKind(Id<CPayMode> Id, TPayKind DefaultPayKind)
		{
			return new Result(Module1.PayModeConfiguratorSetDefaultPayKind(m_PayModeConfigurator, Id.Value, (int)DefaultPayKind));
		}

		public virtual Result SetNonCashChequeKind(Id<CPayMode> Id, TChequeKind NonCashChequeKind)
		{
			return new Result(Module1.PayModeConfiguratorSetNonCashChequeKind(m_PayModeConfigurator, Id.Value, (int)NonCashChequeKind));
		}

		public virtual Result SetFuelStornoKind(Id<CPayMode> Id, TStornoKind FuelStornoKind)
		{
			return new Result(Module1.PayModeConfiguratorSetFuelStornoKind(m_PayModeConfigurator, Id.Value, (int)FuelStornoKind));
		}

		public virtual Result SetFuelOrderBySumEnable(Id<CPayMode> Id, TFuelOrderBySumEnable FuelOrderBySumEnable)
		{
			return new Result(Module1.PayModeConfiguratorSetFuelOrderBySumEnable(m_PayModeConfigurator, Id.Value, (int)FuelOrderBySumEnable));
		}

		public virtual Result SetTemplatePreviewWidth(Id<CPayMode> Id, uint TemplatePreviewWidth)
		{
			return new Result(Module1.PayModeConfiguratorSetTemplatePreviewWidth(m_PayModeConfigurator, Id.Value, TemplatePreviewWidth));
		}

		public virtual Result SetReceiptTemplateSource(Id<CPayMode> Id, TPayModeTemplateSource Source)
		{
			return new Result(Module1.PayModeConfiguratorSetReceiptTemplateSource(m_PayModeConfigurator, Id.Value, (int)Source));
		}

		public virtual Result SetNonFiscalTemplateSource(Id<CPayMode> Id, TPayModeTemplateSource Source)
		{
			return new Result(Module1.PayModeConfiguratorSetNonFiscalTemplateSource(m_PayModeConfigurator, Id.Value, (int)Source));
		}

		public virtual Result SetReceiptTemplatePayMode(Id<CPayMode> Id, Id<CPayMode> SourcePayModeId)
		{
			return new Result(Module1.PayModeConfiguratorSetReceiptTemplatePayMode(m_PayModeConfigurator, Id.Value, SourcePayModeId.Value));
		}

		public virtual Result SetNonFiscalTemplatePayMode(Id<CPayMode> Id, Id<CPayMode> SourcePayModeId)
		{
			return new Result(Module1.PayModeConfiguratorSetNonFiscalTemplatePayMode(m_PayModeConfigurator, Id.Value, SourcePayModeId.Value));
		}

		public virtual Result AddActivationCardNumberMask(Id<CPayMode> Id)
		{
			return new Result(Module1.PayModeConfiguratorAddActivationCardNumberMask(m_PayModeConfigurator, Id.Value));
		}

		public virtual Result RemoveActivationCardNumberMask(Id<CPayMode> Id, uint Index)
		{
			return new Result(Module1.PayModeConfiguratorRemoveActivationCardNumberMask(m_PayModeConfigurator, Id.Value, Index));
		}

		public virtual Result SetActivationCardNumberMask(Id<CPayMode> Id, uint Index, string Mask)
		{
			return new Result(Module1.PayModeConfiguratorSetActivationCardNumberMask(m_PayModeConfigurator, Id.Value, Index, Mask));
		}

		public virtual Result SetReceiptTemplate(Id<CPayMode> Id, IList<string> String)
		{
			return new Result(Module1.PayModeConfiguratorSetReceiptTemplate(m_PayModeConfigurator, Id.Value, System.Linq.Enumerable.ToArray(String), (uint)String.Count));
		}

		public virtual Result SetNonFiscalTemplate(Id<CPayMode> Id, IList<string> String)
		{
			return new Result(Module1.PayModeConfiguratorSetNonFiscalTemplate(m_PayModeConfigurator, Id.Value, System.Linq.Enumerable.ToArray(String), (uint)String.Count));
		}

		public virtual Result CheckDeviceState(Id<CPayMode> Id)
		{
			return new Result(Module1.PayModeConfiguratorCheckDeviceState(m_PayModeConfigurator, Id.Value));
		}

		public virtual Result StopCheckingDeviceState(Id<CPayMode> Id)
		{
			return new Result(Module1.PayModeConfiguratorStopCheckingDeviceState(m_PayModeConfigurator, Id.Value));
		}

		public virtual Result ClearSolroZoCardsBindings(Id<CPayMode> Id)
		{
			return new Result(Module1.PayModeConfiguratorClearSolroZoCardsBindings(m_PayModeConfigurator, Id.Value));
		}

		public virtual Result SetSolroZoCardsProcessingUrl(Id<CPayMode> Id, string ProcessingUrl)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsProcessingUrl(m_PayModeConfigurator, Id.Value, ProcessingUrl));
		}

		public virtual Result SetSolroZoCardsSslCertificate(Id<CPayMode> Id, string SslCertificate)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsSslCertificate(m_PayModeConfigurator, Id.Value, SslCertificate));
		}

		public virtual Result SetSolroZoCardsFuelKindBinding(Id<CPayMode> Id, uint Index, Id<CFuelKind> FuelKind)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsFuelKindBinding(m_PayModeConfigurator, Id.Value, Index, FuelKind.Value));
		}

		public virtual Result SetSolroZoCardsDepartmentBinding(Id<CPayMode> Id, uint Index, Id<CDepartmentCfg> Department)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsDepartmentBinding(m_PayModeConfigurator, Id.Value, Index, Department.Value));
		}

		public virtual Result SetSolroZoCardsDiscountCardsIsFuelAllowed(Id<CPayMode> Id, bool IsFuelAllowed)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsDiscountCardsIsFuelAllowed(m_PayModeConfigurator, Id.Value, IsFuelAllowed));
		}

		public virtual Result SetSolroZoCardsDiscountCardsIsGoodsAllowed(Id<CPayMode> Id, bool IsGoodsAllowed)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsDiscountCardsIsGoodsAllowed(m_PayModeConfigurator, Id.Value, IsGoodsAllowed));
		}

		public virtual Result SetSolroZoCardsDiscountCardsPriceSource(Id<CPayMode> Id, TPayModePriceSource PriceSource)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsDiscountCardsPriceSource(m_PayModeConfigurator, Id.Value, (int)PriceSource));
		}

		public virtual Result SetSolroZoCardsDiscountCardsPricePayModeId(Id<CPayMode> Id, Id<CPayMode> PricePayModeId)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsDiscountCardsPricePayModeId(m_PayModeConfigurator, Id.Value, PricePayModeId.Value));
		}

		public virtual Result SetSolroZoCardsDiscountCardsChequeKind(Id<CPayMode> Id, TChequeKind ChequeKind)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsDiscountCardsChequeKind(m_PayModeConfigurator, Id.Value, (int)ChequeKind));
		}

		public virtual Result SetSolroZoCardsDiscountCardsFuelStornoKind(Id<CPayMode> Id, TStornoKind FuelStornoKind)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsDiscountCardsFuelStornoKind(m_PayModeConfigurator, Id.Value, (int)FuelStornoKind));
		}

		public virtual Result SetSolroZoCardsMoneyFundCardsIsFuelAllowed(Id<CPayMode> Id, bool IsFuelAllowed)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsMoneyFundCardsIsFuelAllowed(m_PayModeConfigurator, Id.Value, IsFuelAllowed));
		}

		public virtual Result SetSolroZoCardsMoneyFundCardsIsGoodsAllowed(Id<CPayMode> Id, bool IsGoodsAllowed)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsMoneyFundCardsIsGoodsAllowed(m_PayModeConfigurator, Id.Value, IsGoodsAllowed));
		}

		public virtual Result SetSolroZoCardsMoneyFundCardsPriceSource(Id<CPayMode> Id, TPayModePriceSource PriceSource)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsMoneyFundCardsPriceSource(m_PayModeConfigurator, Id.Value, (int)PriceSource));
		}

		public virtual Result SetSolroZoCardsMoneyFundCardsPricePayModeId(Id<CPayMode> Id, Id<CPayMode> PricePayModeId)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsMoneyFundCardsPricePayModeId(m_PayModeConfigurator, Id.Value, PricePayModeId.Value));
		}

		public virtual Result SetSolroZoCardsMoneyFundCardsChequeKind(Id<CPayMode> Id, TChequeKind ChequeKind)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsMoneyFundCardsChequeKind(m_PayModeConfigurator, Id.Value, (int)ChequeKind));
		}

		public virtual Result SetSolroZoCardsMoneyFundCardsFuelStornoKind(Id<CPayMode> Id, TStornoKind FuelStornoKind)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsMoneyFundCardsFuelStornoKind(m_PayModeConfigurator, Id.Value, (int)FuelStornoKind));
		}

		public virtual Result SetSolroZoCardsLiterFundCardsIsFuelAllowed(Id<CPayMode> Id, bool IsFuelAllowed)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsLiterFundCardsIsFuelAllowed(m_PayModeConfigurator, Id.Value, IsFuelAllowed));
		}

		public virtual Result SetSolroZoCardsLiterFundCardsIsGoodsAllowed(Id<CPayMode> Id, bool IsGoodsAllowed)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsLiterFundCardsIsGoodsAllowed(m_PayModeConfigurator, Id.Value, IsGoodsAllowed));
		}

		public virtual Result SetSolroZoCardsLiterFundCardsPriceSource(Id<CPayMode> Id, TPayModePriceSource PriceSource)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsLiterFundCardsPriceSource(m_PayModeConfigurator, Id.Value, (int)PriceSource));
		}

		public virtual Result SetSolroZoCardsLiterFundCardsPricePayModeId(Id<CPayMode> Id, Id<CPayMode> PricePayModeId)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsLiterFundCardsPricePayModeId(m_PayModeConfigurator, Id.Value, PricePayModeId.Value));
		}

		public virtual Result SetSolroZoCardsLiterFundCardsChequeKind(Id<CPayMode> Id, TChequeKind ChequeKind)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsLiterFundCardsChequeKind(m_PayModeConfigurator, Id.Value, (int)ChequeKind));
		}

		public virtual Result SetSolroZoCardsLiterFundCardsFuelStornoKind(Id<CPayMode> Id, TStornoKind FuelStornoKind)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsLiterFundCardsFuelStornoKind(m_PayModeConfigurator, Id.Value, (int)FuelStornoKind));
		}

		public virtual Result SetSolroZoCardsAccountCardsIsFuelAllowed(Id<CPayMode> Id, bool IsFuelAllowed)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsAccountCardsIsFuelAllowed(m_PayModeConfigurator, Id.Value, IsFuelAllowed));
		}

		public virtual Result SetSolroZoCardsAccountCardsIsGoodsAllowed(Id<CPayMode> Id, bool IsGoodsAllowed)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsAccountCardsIsGoodsAllowed(m_PayModeConfigurator, Id.Value, IsGoodsAllowed));
		}

		public virtual Result SetSolroZoCardsAccountCardsPriceSource(Id<CPayMode> Id, TPayModePriceSource PriceSource)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsAccountCardsPriceSource(m_PayModeConfigurator, Id.Value, (int)PriceSource));
		}

		public virtual Result SetSolroZoCardsAccountCardsPricePayModeId(Id<CPayMode> Id, Id<CPayMode> PricePayModeId)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsAccountCardsPricePayModeId(m_PayModeConfigurator, Id.Value, PricePayModeId.Value));
		}

		public virtual Result SetSolroZoCardsAccountCardsChequeKind(Id<CPayMode> Id, TChequeKind ChequeKind)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsAccountCardsChequeKind(m_PayModeConfigurator, Id.Value, (int)ChequeKind));
		}

		public virtual Result SetSolroZoCardsAccountCardsFuelStornoKind(Id<CPayMode> Id, TStornoKind FuelStornoKind)
		{
			return new Result(Module1.PayModeConfiguratorSetSolroZoCardsAccountCardsFuelStornoKind(m_PayModeConfigurator, Id.Value, (int)FuelStornoKind));
		}

		public virtual Result SetBankCardUsedCardProcessing(Id<CPayMode> Id, TCardTerminalProcessingKinds UsedCardProcessing)
		{
			return new Result(Module1.PayModeConfiguratorSetBankCardUsedCardProcessing(m_PayModeConfigurator, Id.Value, (int)UsedCardProcessing));
		}

		public virtual Result SetLocalCardsCardGroupsWhiteList(Id<CPayMode> Id, string CardGroupsWhiteList)
		{
			return new Result(Module1.PayModeConfiguratorSetLocalCardsCardGroupsWhiteList(m_PayModeConfigurator, Id.Value, CardGroupsWhiteList));
		}

		public virtual Result SetLocalCardsCardGroupsBlackList(Id<CPayMode> Id, string CardGroupsBlackList)
		{
			return new Result(Module1.PayModeConfiguratorSetLocalCardsCardGroupsBlackList(m_PayModeConfigurator, Id.Value, CardGroupsBlackList));
		}

		public virtual Result SetLitreFundTerminalUsedCardProcessing(Id<CPayMode> Id, TCardTerminalProcessingKinds UsedCardProcessing)
		{
			return new Result(Module1.PayModeConfiguratorSetLitreFundTerminalUsedCardProcessing(m_PayModeConfigurator, Id.Value, (int)UsedCardProcessing));
		}

		public virtual Result SetFuelBusinessSberbankUsedCardProcessing(Id<CPayMode> Id, TCardTerminalProcessingKinds UsedCardProcessing)
		{
			return new Result(Module1.PayModeConfiguratorSetFuelBusinessSberbankUsedCardProcessing(m_PayModeConfigurator, Id.Value, (int)UsedCardProcessing));
		}

		public virtual Result SetPetrolPlusUsedCardProcessing(Id<CPayMode> Id, TCardTerminalProcessingKinds UsedCardProcessing)
		{
			return new Result(Module1.PayModeConfiguratorSetPetrolPlusUsedCardProcessing(m_PayModeConfigurator, Id.Value, (int)UsedCardProcessing));
		}

		public virtual Id<CPayMode> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CPayMode> Value = new Id<CPayMode>(Module1.PayModeConfiguratorGetItemId(m_PayModeConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CPayMode> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.PayModeConfiguratorAddItem(m_PayModeConfigurator, &NewIdNative));
			NewId = new Id<CPayMode>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CPayMode> Id)
		{
			return new Result(Module1.PayModeConfiguratorRemoveItem(m_PayModeConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.PayModeConfiguratorGetItemsCount(m_PayModeConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.PayModeConfiguratorHasError(m_PayModeConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.PayModeConfiguratorGetErrorsCount(m_PayModeConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.PayModeConfiguratorGetErrorsAt(m_PayModeConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.PayModeConfiguratorGetAllErrorsCount(m_PayModeConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.PayModeConfiguratorGetAllErrorsAt(m_PayModeConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.PayModeConfiguratorCanAccess(m_PayModeConfigurator));
		}
	}

}
