/*
 * Supplies the discount-cards variant of the SolroZoCards parameters. The base class drives
 * reading through Update and GetBaseParams. This class routes each write to the discount-cards
 * setters on Configurator, always passing the pay mode Id fixed at construction. Every nullable
 * setter first checks that a value is present, and only then does the configurator see it. The
 * Result the configurator returns is handed back unchanged.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams;

namespace ObraLixImpl.Models.Configuration.PayMode.impl.Params.SolroZoCardsSpecificParams
{
    public class SolroZoCardsDiscountCardsParams :
        SolroZoCardsSpecificParamsBase<IGkSolroZoCardsParamsDiscountCardsParams>, ISolroZoCardsDiscountCardsParams
    {
        public SolroZoCardsDiscountCardsParams(IPayMode PayMode, IGkPayModeConfigurator Configurator) : base(
            PayMode, Configurator)
        {
        }

        /// <summary>
        /// Selects the discount-cards sub-parameters; the base Update reads the possible lists and
        /// the current values only from the object returned here.
        /// </summary>
        protected override IGkSolroZoCardsParamsDiscountCardsParams GetBaseParams(
            IGkSolroZoCardsParams SolroZoCardsParams)
        {
            return SolroZoCardsParams.GetSolroZoCardsParamsDiscountCardsParams();
        }

        public override Result SetChequeKind(TChequeKind? ChequeKind)
        {
            // An empty nullable ends the call with InvalidArgument and no configurator write; the
            // same guard opens each of the four setters below.
            if (!ChequeKind.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsDiscountCardsChequeKind(Id, ChequeKind.GetValueOrDefault());
        }

        public override Result
            SetFuelStornoKind(TStornoKind? FuelStornoKind)
        {
            if (!FuelStornoKind.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsDiscountCardsFuelStornoKind(Id, FuelStornoKind.GetValueOrDefault());
        }

        public override Result
            SetIsFuelAllowed(bool? IsFuelAllowed)
        {
            if (!IsFuelAllowed.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsDiscountCardsIsFuelAllowed(Id, IsFuelAllowed.GetValueOrDefault());
        }

        public override Result
            SetIsGoodsAllowed(bool? IsGoodsAllowed)
        {
            if (!IsGoodsAllowed.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsDiscountCardsIsGoodsAllowed(Id, IsGoodsAllowed.GetValueOrDefault());
        }

        public override Result
            SetPriceSource(TPayModePriceSource? PriceSource)
        {
            if (!PriceSource.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsDiscountCardsPriceSource(Id, PriceSource.GetValueOrDefault());
        }

        /// <summary>
        /// No presence check is made here; the id is passed to the configurator as received.
        /// </summary>
        public override Result
            SetPricePayModeId(Id<CPayMode> PricePayModeId)
        {
            return Configurator.SetSolroZoCardsDiscountCardsPricePayModeId(Id, PricePayModeId);
        }
    }
}
