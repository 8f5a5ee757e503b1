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
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using VelveTo.Configurator.impl;
using VelveTo.Configurator.Trade;

namespace VelveTo.Configurator.Trade.impl
{
	unsafe partial class CTradeConfiguratorCli
	{
		public virtual Result SetOrderSumMode( Id<CMisc> TradeId, TOrderSumMode OrderSumMode )
		{
			return new Result(Module1.SalerConfiguratorSetOrderSumMode(m_TradeConfigurator, TradeId.Value, (int)OrderSumMode));
		}

		public virtual Result SetRoundUpDelta( Id<CMisc> TradeId, Nullable<Double> RoundUpDelta )
		{
			return new Result(Module1.SalerConfiguratorSetRoundUpDelta(m_TradeConfigurator, TradeId.Value, RoundUpDelta.HasValue, RoundUpDelta.GetValueOrDefault()));
		}

		public virtual Result SetOrderSumModeTerminal( Id<CMisc> TradeId, TOrderSumMode OrderSumModeTerminal )
		{
			return new Result(Module1.SalerConfiguratorSetOrderSumModeTerminal(m_TradeConfigurator, TradeId.Value, (int)OrderSumModeTerminal));
		}

		public virtual Result SetRoundUpDeltaTerminal( Id<CMisc> TradeId, Nullable<Double> RoundUpDeltaTerminal )
		{
			return new Result(Module1.SalerConfiguratorSetRoundUpDeltaTerminal(m_TradeConfigurator, TradeId.Value, RoundUpDeltaTerminal.HasValue, RoundUpDeltaTerminal.GetValueOrDefault()));
		}

		public virtual Result SetFuelTankControlPolicy( Id<CMisc> TradeId, TFuelTankControlPolicy FuelTankControlPolicy )
		{
			return new Result(Module1.SalerConfiguratorSetFuelTankControlPolicy(m_TradeConfigurator, TradeId.Value, (int)FuelTankControlPolicy));
		}

		public virtual Result SetProhibitSaleFuelWhileIncome( Id<CMisc> TradeId, bool ProhibitSaleFuelWhileIncome )
		{
			return new Result(Module1.SalerConfiguratorSetProhibitSaleFuelWhileIncome(m_TradeConfigurator, TradeId.Value, ProhibitSaleFuelWhileIncome));
		}

		public virtual Result SetUseTankBookValueOnShiftBegin( Id<CMisc> TradeId, bool UseTankBookValueOnShiftBegin )
		{
			return new Result(Module1.SalerConfiguratorSetUseTankBookValueOnShiftBegin(m_TradeConfigurator, TradeId.Value, UseTankBookValueOnShiftBegin));
		}

		public virtual Result SetIsIgnoreGoodsZeroRest( Id<CMisc> TradeId, bool IsIgnoreGoodsZeroRest )
		{
			return new Result(Module1.SalerConfiguratorSetIsIgnoreGoodsZeroRest(m_TradeConfigurator, TradeId.Value, IsIgnoreGoodsZeroRest));
		}

		public virtual Result SetIsGoodsAmountFractional( Id<CMisc> TradeId, bool IsGoodsAmountFractional )
		{
			return new Result(Module1.SalerConfiguratorSetIsGoodsAmountFractional(m_TradeConfigurator, TradeId.Value, IsGoodsAmountFractional));
		}

		public virtual Result SetMarkedGoodsPricePolicy( Id<CMisc> TradeId, TMarkedGoodsPricePolicy MarkedGoodsPricePolicy )
		{
			return new Result(Module1.SalerConfiguratorSetMarkedGoodsPricePolicy(m_TradeConfigurator, TradeId.Value, (int)MarkedGoodsPricePolicy));
		}

		public virtual Result SetRescanCardTimeout( Id<CMisc> TradeId, UInt32 RescanCardTimeout )
		{
			return new Result(Module1.SalerConfiguratorSetRescanCardTimeout(m_TradeConfigurator, TradeId.Value, RescanCardTimeout));
		}

		public virtual Result SetMaxBasketsOnPump( Id<CMisc> TradeId, UInt32 MaxBasketsOnPump )
		{
			return new Result(Module1.SalerConfiguratorSetMaxBasketsOnPump(m_TradeConfigurator, TradeId.Value, MaxBasketsOnPump));
		}

		public virtual Result SetRobotAutoStartDefaultPayMode( Id<CMisc> TradeId, Id<CPayMode> RobotAutoStartDefaultPayMode )
		{
			return new Result(Module1.SalerConfiguratorSetRobotAutoStartDefaultPayMode(m_TradeConfigurator, TradeId.Value, RobotAutoStartDefaultPayMode.Value));
		}

		public virtual Result SetRobotAutoStartFinalSumFromTRK( Id<CMisc> TradeId, bool RobotAutoStartFinalSumFromTRK )
		{
			return new Result(Module1.SalerConfiguratorSetRobotAutoStartFinalSumFromTRK(m_TradeConfigurator, TradeId.Value, RobotAutoStartFinalSumFromTRK));
		}

		public virtual Result SetRobotAutoStartUnoperatedBaskets( Id<CMisc> TradeId, UInt32 RobotAutoStartUnoperatedBaskets )
		{
			return new Result(Module1.SalerConfiguratorSetRobotAutoStartUnoperatedBaskets(m_TradeConfigurator, TradeId.Value, RobotAutoStartUnoperatedBaskets));
		}

		public virtual Result SetIsAutoShiftChange( Id<CMisc> TradeId, bool IsAutoShiftChange )
		{
			return new Result(Module1.SalerConfiguratorSetIsAutoShiftChange(m_TradeConfigurator, TradeId.Value, IsAutoShiftChange));
		}

		public virtual Result SetAutoShiftChangeTime( Id<CMisc> TradeId, DateTime AutoShiftChangeTime )
		{
			return new Result(Module1.SalerConfiguratorSetAutoShiftChangeTime(m_TradeConfigurator, TradeId.Value, AutoShiftChangeTime.Ticks));
		}

		public virtual Result SetReturnChequeScreenHint( Id<CMisc> TradeId, String Value )
		{
			return new Result(Module1.SalerConfiguratorSetReturnChequeScreenHint(m_TradeConfigurator, TradeId.Value, Value));
		}

		public virtual Result SetFreeReturnChequeScreenHint( Id<CMisc> TradeId, String Value )
		{
			return new Result(Module1.SalerConfiguratorSetFreeReturnChequeScreenHint(m_TradeConfigurator, TradeId.Value, Value));
		}

		public virtual Result SetReturnFindChequeScreenHint( Id<CMisc> TradeId, String Value )
		{
			return new Result(Module1.SalerConfiguratorSetReturnFindChequeScreenHint(m_TradeConfigurator, TradeId.Value, Value));
		}

		public virtual Result SetPrefixForMifareScannersSerialNumbers( Id<CMisc> Id, String Value )
		{
			return new Result(Module1.SalerConfiguratorSetPrefixForMifareScannersSerialNumbers(m_TradeConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsSendRealPricesToPumps( Id<CMisc> Id, bool Value )
		{
			return new Result(Module1.SalerConfiguratorSetIsSendRealPricesToPumps(m_TradeConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsProhibitChequeBeforePumpFueling( Id<CMisc> Id, bool Value )
		{
			return new Result(Module1.SalerConfiguratorSetIsProhibitChequeBeforePumpFueling(m_TradeConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsShiftTimeLimit( Id<CMisc> Id, bool Value )
		{
			return new Result(Module1.SalerConfiguratorSetIsShiftTimeLimit(m_TradeConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsFrAutoCloseShift( Id<CMisc> Id, bool Value )
		{
			return new Result(Module1.SalerConfiguratorSetIsFrAutoCloseShift(m_TradeConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsBctAutoCloseShift( Id<CMisc> Id, bool Value )
		{
			return new Result(Module1.SalerConfiguratorSetIsBctAutoCloseShift(m_TradeConfigurator, Id.Value, Value));
		}

		public virtual Result SetIsForceCloseBasketsWhenShiftClose( Id<CMisc> Id, bool Value )
		{
			return new Result(Module1.SalerConfiguratorSetIsForceCloseBasketsWhenShiftClose(m_TradeConfigurator, Id.Value, Value));
		}

		public virtual Result SetTemplatePreviewWidth( Id<CMisc> TradeId, UInt32 TemplatePreviewWidth )
		{
			return new Result(Module1.SalerConfiguratorSetTemplatePreviewWidth(m_TradeConfigurator, TradeId.Value, TemplatePreviewWidth));
		}

		public virtual Result SetPumpTestChequeTemplate( Id<CMisc> Id, IList<String> TemplateLines )
		{
			return new Result(Module1.SalerConfiguratorSetPumpTestChequeTemplate(m_TradeConfigurator, Id.Value, System.Linq.Enumerable.ToArray(TemplateLines), (uint)TemplateLines.Count));
		}

		public virtual Result SetLocalProcessingUpdateFolder( Id<CMisc> TradeId, String Value )
		{
			return new Result(Module1.SalerConfiguratorSetLocalProcessingUpdateFolder(m_TradeConfigurator, TradeId.Value, Value));
		}

		public virtual Result SetIsAutoXml( Id<CMisc> TradeId, bool IsAutoXml )
		{
			return new Result(Module1.SalerConfiguratorSetIsAutoXml(m_TradeConfigurator, TradeId.Value, IsAutoXml));
		}

		public virtual Result SetAutoXmlFolder( Id<CMisc> TradeId, String Value )
		{
			return new Result(Module1.SalerConfiguratorSetAutoXmlFolder(m_TradeConfigurator, TradeId.Value, Value));
		}

		public virtual Result SetIsAdvancedAutoXml( Id<CMisc> TradeId, bool IsAdvancedAutoXml )
		{
			return new Result(Module1.SalerConfiguratorSetIsAdvancedAutoXml(m_TradeConfigurator, TradeId.Value, IsAdvancedAutoXml));
		}

		public virtual Id<CMisc> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CMisc> Value = new Id<CMisc>(Module1.SalerConfiguratorGetItemId(m_TradeConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual bool HasError()
		{
			return Module1.SalerConfiguratorHasError(m_TradeConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.SalerConfiguratorGetErrorsCount(m_TradeConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.SalerConfiguratorGetErrorsAt(m_TradeConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.SalerConfiguratorGetAllErrorsCount(m_TradeConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.SalerConfiguratorGetAllErrorsAt(m_TradeConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.SalerConfiguratorCanAccess(m_TradeConfigurator));
		}
	}

}
