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
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
using CoreCs;
using VelveTo.Common;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.PayModeManager;
using TBankCardTerminalProtocols = VelveTo.Common.Enums.TBankCardTerminalProtocols;
using TChequeKind = VelveTo.Common.Enums.TChequeKind;
using TFuelOrderBySumEnable = VelveTo.Common.Enums.TFuelOrderBySumEnable;
using TModuleTypes = VelveTo.Common.Enums.TModuleTypes;
using TPayKind = VelveTo.Common.Enums.TPayKind;
using TStornoKind = VelveTo.Common.Enums.TStornoKind;

namespace VelveTo.Configurator.PayMode.impl
{
	unsafe partial class CPayModeCli
	{
		public override Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.PayModeConfiguratorCanRemove(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.PayModeConfiguratorIsAdded(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.PayModeConfiguratorIsDeleted(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint Count = Module1.PayModeConfiguratorGetItemErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				m_Errors.Add(new Result(Module1.PayModeConfiguratorGetItemErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return m_Errors;
		}

		public override Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.PayModeConfiguratorIsChanged(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public virtual void GetPayModePlugin(IUpdatableValue<TPayModeTypes?> Value)
		{
			UpdateHelper.SetValue<TPayModeTypes?>(Value, (TPayModeTypes)Module1.PayModeConfiguratorGetPayModePlugin(m_NativeConfigurator, m_Id.Value));
		}

		public virtual IList<TPayModeTypes> GetAppropriatePayModePlugins()
		{
			IList<TPayModeTypes> List = new List<TPayModeTypes>();
			uint Count = Module1.PayModeConfiguratorGetAppropriatePayModePluginsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TPayModeTypes)Module1.PayModeConfiguratorGetAppropriatePayModePluginsAt(m_NativeConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual void GetDisplayName(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorGetDisplayName(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetReceiptTemplatePayMode(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.PayModeConfiguratorGetReceiptTemplatePayMode(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetNonFiscalTemplatePayMode(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.PayModeConfiguratorGetNonFiscalTemplatePayMode(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetNum(IUpdatableValue<Num<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Num<CPayMode>>(Value, new Num<CPayMode>(Module1.PayModeConfiguratorGetNum(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetCustomerMessageText(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorGetCustomerMessageText(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetReceiptTemplateSource(IUpdatableValue<TPayModeTemplateSource?> Value)
		{
			UpdateHelper.SetValue<TPayModeTemplateSource?>(Value, (TPayModeTemplateSource)Module1.PayModeConfiguratorGetReceiptTemplateSource(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetNonFiscalTemplateSource(IUpdatableValue<TPayModeTemplateSource?> Value)
		{
			UpdateHelper.SetValue<TPayModeTemplateSource?>(Value, (TPayModeTemplateSource)Module1.PayModeConfiguratorGetNonFiscalTemplateSource(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetDeviceCheckName(IUpdatableValue<TPayModeCheckTypes?> Value)
		{
			UpdateHelper.SetValue<TPayModeCheckTypes?>(Value, (TPayModeCheckTypes)Module1.PayModeConfiguratorGetDeviceCheckName(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetIsDeviceCheckAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorGetIsDeviceCheckAllowed(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetReceiptTemplateCanEdit(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorGetReceiptTemplateCanEdit(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetNonFiscalTemplateCanEdit(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorGetNonFiscalTemplateCanEdit(m_NativeConfigurator, m_Id.Value));
		}

		public virtual uint GetActivationCardNumberMasksCount()
		{
			return Module1.PayModeConfiguratorGetActivationCardNumberMasksCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual void GetActivationCardNumberMask(uint Index, IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorGetActivationCardNumberMask(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual uint GetReceiptTemplateStringCount()
		{
			return Module1.PayModeConfiguratorGetReceiptTemplateStringCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual void GetReceiptTemplateString(uint Index, IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorGetReceiptTemplateString(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual void GetReceiptTemplatePreview(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorGetReceiptTemplatePreview(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual uint GetNonFiscalTemplateStringCount()
		{
			return Module1.PayModeConfiguratorGetNonFiscalTemplateStringCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual void GetNonFiscalTemplateString(uint Index, IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorGetNonFiscalTemplateString(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual void GetNonFiscalTemplatePreview(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorGetNonFiscalTemplatePreview(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetTemplatePreviewWidth(IUpdatableValue<uint?> Value)
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.PayModeConfiguratorGetTemplatePreviewWidth(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetIsGoodsAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorGetIsGoodsAllowed(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetIsFuelAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorGetIsFuelAllowed(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetIsDropCents(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorGetIsDropCents(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetPriceSource(IUpdatableValue<TPayModePriceSource?> Value)
		{
			UpdateHelper.SetValue<TPayModePriceSource?>(Value, (TPayModePriceSource)Module1.PayModeConfiguratorGetPriceSource(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetPricePayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.PayModeConfiguratorGetPricePayModeId(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetActivationKind(IUpdatableValue<TActivationKinds?> Value)
		{
			UpdateHelper.SetValue<TActivationKinds?>(Value, (TActivationKinds)Module1.PayModeConfiguratorGetActivationKind(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCardActivationPriority(IUpdatableValue<uint?> Value)
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.PayModeConfiguratorGetCardActivationPriority(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetDefaultPayKind(IUpdatableValue<TPayKind?> Value)
		{
			UpdateHelper.SetValue<TPayKind?>(Value, (TPayKind)Module1.PayModeConfiguratorGetDefaultPayKind(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetNonCashChequeKind(IUpdatableValue<TChequeKind?> Value)
		{
			UpdateHelper.SetValue<TChequeKind?>(Value, (TChequeKind)Module1.PayModeConfiguratorGetNonCashChequeKind(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetFuelStornoKind(IUpdatableValue<TStornoKind?> Value)
		{
			UpdateHelper.SetValue<TStornoKind?>(Value, (TStornoKind)Module1.PayModeConfiguratorGetFuelStornoKind(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetFuelOrderBySumEnable(IUpdatableValue<TFuelOrderBySumEnable?> Value)
		{
			UpdateHelper.SetValue<TFuelOrderBySumEnable?>(Value, (TFuelOrderBySumEnable)Module1.PayModeConfiguratorGetFuelOrderBySumEnable(m_NativeConfigurator, m_Id.Value));
		}

		public virtual uint GetTemplateTokenCount()
		{
			return Module1.PayModeConfiguratorGetTemplateTokenCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual string GetTemplateTokenName(uint Index)
		{
			return Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorGetTemplateTokenName(m_NativeConfigurator, m_Id.Value, Index));
		}

		public virtual string GetTemplateTokenText(uint Index)
		{
			return Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorGetTemplateTokenText(m_NativeConfigurator, m_Id.Value, Index));
		}

		public virtual IList<TPayModePriceSource> GetPossiblePriceSources()
		{
			IList<TPayModePriceSource> List = new List<TPayModePriceSource>();
			uint Count = Module1.PayModeConfiguratorGetPossiblePriceSourcesCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TPayModePriceSource)Module1.PayModeConfiguratorGetPossiblePriceSourcesAt(m_NativeConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TPayKind> GetPossiblePayKinds()
		{
			IList<TPayKind> List = new List<TPayKind>();
			uint Count = Module1.PayModeConfiguratorGetPossiblePayKindsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TPayKind)Module1.PayModeConfiguratorGetPossiblePayKindsAt(m_NativeConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TChequeKind> GetPossibleChequeKinds()
		{
			IList<TChequeKind> List = new List<TChequeKind>();
			uint Count = Module1.PayModeConfiguratorGetPossibleChequeKindsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TChequeKind)Module1.PayModeConfiguratorGetPossibleChequeKindsAt(m_NativeConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TStornoKind> GetPossibleFuelStornoKinds()
		{
			IList<TStornoKind> List = new List<TStornoKind>();
			uint Count = Module1.PayModeConfiguratorGetPossibleFuelStornoKindsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TStornoKind)Module1.PayModeConfiguratorGetPossibleFuelStornoKindsAt(m_NativeConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TFuelOrderBySumEnable> GetPossibleFuelOrderBySumEnableValues()
		{
			IList<TFuelOrderBySumEnable> List = new List<TFuelOrderBySumEnable>();
			uint Count = Module1.PayModeConfiguratorGetPossibleFuelOrderBySumEnableValuesCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TFuelOrderBySumEnable)Module1.PayModeConfiguratorGetPossibleFuelOrderBySumEnableValuesAt(m_NativeConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<Id<CPayMode>> GetPossiblePricePayModes()
		{
			IList<Id<CPayMode>> List = new List<Id<CPayMode>>();
			uint Count = Module1.PayModeConfiguratorGetPossiblePricePayModesCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CPayMode>(Module1.PayModeConfiguratorGetPossiblePricePayModesAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CPayMode>> GetPossibleReceiptTemplatePayModes()
		{
			IList<Id<CPayMode>> List = new List<Id<CPayMode>>();
			uint Count = Module1.PayModeConfiguratorGetPossibleReceiptTemplatePayModesCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CPayMode>(Module1.PayModeConfiguratorGetPossibleReceiptTemplatePayModesAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CPayMode>> GetPossibleNonFiscalTemplatePayModes()
		{
			IList<Id<CPayMode>> List = new List<Id<CPayMode>>();
			uint Count = Module1.PayModeConfiguratorGetPossibleNonFiscalTemplatePayModesCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CPayMode>(Module1.PayModeConfiguratorGetPossibleNonFiscalTemplatePayModesAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual Result CanEditDiscounts(IUpdatableValue<bool> Value)
		{
			return UpdateHelper.SetValue<bool>(Value, Module1.PayModeConfiguratorCanEditDiscounts(m_NativeConfigurator, m_Id.Value));
		}

		public virtual Result CanEditActivationCardNumberMasks(IUpdatableValue<bool> Value)
		{
			return UpdateHelper.SetValue<bool>(Value, Module1.PayModeConfiguratorCanEditActivationCardNumberMasks(m_NativeConfigurator, m_Id.Value));
		}

		public virtual uint GetDiscountCategoryCount()
		{
			return Module1.PayModeConfiguratorGetDiscountCategoryCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual uint GetDiscountCategorySize(uint Index)
		{
			return Module1.PayModeConfiguratorGetDiscountCategorySize(m_NativeConfigurator, m_Id.Value, Index);
		}

		public virtual Id<CDiscount> GetDiscount(uint Category, uint Index)
		{
			return new Id<CDiscount>(Module1.PayModeConfiguratorGetDiscount(m_NativeConfigurator, m_Id.Value, Category, Index));
		}

		public virtual void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			UpdateHelper.SetValue<Result?>(Value, new Result(Module1.PayModeConfiguratorGetCurrentCheckState(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorGetIsCheckRunning(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorGetCanStartCheck(m_NativeConfigurator, m_Id.Value));
		}
	}

}
