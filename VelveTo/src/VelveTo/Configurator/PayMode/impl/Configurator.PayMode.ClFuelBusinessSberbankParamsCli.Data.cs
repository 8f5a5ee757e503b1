// The card-kind part of the card parameters editor of a card pay mode.
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.PayMode.impl
{
	internal partial class CSolroZoCardsParamsAccountCardsParamsCli
	{
		protected override unsafe CValidatedSolroZoCardsPayModeCardParamsConfigEditor* GetNativeData(CValidatedSolroZoCardsPayModeCardParamsConfigEditor* Editor)
		{
			return Module1.SolroZoCardsParamsEditorGetAccountCardsParams(Editor);
		}
	}

	internal partial class CSolroZoCardsParamsDiscountCardsParamsCli
	{
		protected override unsafe CValidatedSolroZoCardsPayModeCardParamsConfigEditor* GetNativeData(CValidatedSolroZoCardsPayModeCardParamsConfigEditor* Editor)
		{
			return Module1.SolroZoCardsParamsEditorGetDiscountCardsParams(Editor);
		}
	}

	internal partial class CSolroZoCardsParamsMoneyFundCardsParamsCli
	{
		protected override unsafe CValidatedSolroZoCardsPayModeCardParamsConfigEditor* GetNativeData(CValidatedSolroZoCardsPayModeCardParamsConfigEditor* Editor)
		{
			return Module1.SolroZoCardsParamsEditorGetMoneyFundCardsParams(Editor);
		}
	}

	internal partial class CSolroZoCardsParamsLiterFundCardsParamsCli
	{
		protected override unsafe CValidatedSolroZoCardsPayModeCardParamsConfigEditor* GetNativeData(CValidatedSolroZoCardsPayModeCardParamsConfigEditor* Editor)
		{
			return Module1.SolroZoCardsParamsEditorGetLiterFundCardsParams(Editor);
		}
	}
}
