/*
 * Wires the liter-fund-cards branch of the SolroZoCards parameters into the shared base class. The
 * base Update calls GetBaseParams to reach this branch's data. The overridden setters send edits
 * back through the liter-fund-cards methods of Configurator, using the base's Id. A round trip
 * therefore runs like this: a setter writes to the configurator, then a later Update reads the
 * stored state back into the base's collections and validatable values.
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
    /// <summary>
    /// Adds no state of its own and overrides neither GetSpecificValidators nor OnUpdating, so
    /// validation and post-update behaviour are the base defaults.
    /// </summary>
    public class SolroZoCardsLiterFundCardsParams :
        SolroZoCardsSpecificParamsBase<IGkSolroZoCardsParamsLiterFundCardsParams>, ISolroZoCardsLiterFundCardsParams
    {
        public SolroZoCardsLiterFundCardsParams(IPayMode PayMode, IGkPayModeConfigurator Configurator) : base(
            PayMode, Configurator)
        {
        }

        protected override IGkSolroZoCardsParamsLiterFundCardsParams
            GetBaseParams(IGkSolroZoCardsParams SolroZoCardsParams)
        {
            return SolroZoCardsParams.GetSolroZoCardsParamsLiterFundCardsParams();
        }

        public override Result SetChequeKind(TChequeKind? ChequeKind)
        {
            // Returns InvalidArgument for a missing value without calling Configurator; otherwise
            // the configurator's own Result is returned as is.
            if (!ChequeKind.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsLiterFundCardsChequeKind(Id, ChequeKind.GetValueOrDefault());
        }

        public override Result
            SetFuelStornoKind(TStornoKind? FuelStornoKind)
        {
            if (!FuelStornoKind.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsLiterFundCardsFuelStornoKind(Id, FuelStornoKind.GetValueOrDefault());
        }

        public override Result
            SetIsFuelAllowed(bool? IsFuelAllowed)
        {
            if (!IsFuelAllowed.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsLiterFundCardsIsFuelAllowed(Id, IsFuelAllowed.GetValueOrDefault());
        }

        public override Result
            SetIsGoodsAllowed(bool? IsGoodsAllowed)
        {
            if (!IsGoodsAllowed.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsLiterFundCardsIsGoodsAllowed(Id, IsGoodsAllowed.GetValueOrDefault());
        }

        public override Result
            SetPriceSource(TPayModePriceSource? PriceSource)
        {
            if (!PriceSource.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsLiterFundCardsPriceSource(Id, PriceSource.GetValueOrDefault());
        }

        public override Result
            SetPricePayModeId(Id<CPayMode> PricePayModeId)
        {
            // Passed through without the presence check the other setters make.
            return Configurator.SetSolroZoCardsLiterFundCardsPricePayModeId(Id, PricePayModeId);
        }
    }
}
