/*
 * Binds the account-cards branch of the SolroZoCards parameters to the shared base class.
 * GetBaseParams tells the base Update which sub-parameter object to read. Each setter forwards one
 * value to the account-cards method on Configurator, keyed by the pay mode Id held in the base.
 * Setters write straight to Configurator and leave the locally held values alone, so those change
 * only on the next Update.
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
    public class SolroZoCardsAccountCardsParams :
        SolroZoCardsSpecificParamsBase<IGkSolroZoCardsParamsAccountCardsParams>, ISolroZoCardsAccountCardsParams
    {
        public SolroZoCardsAccountCardsParams(IPayMode PayMode, IGkPayModeConfigurator Configurator) : base(
            PayMode, Configurator)
        {
        }

        /// <summary>
        /// Called by the base Update after it has fetched the pay mode and its SolroZoCards
        /// parameters; a null return makes Update stop before it touches any list or value.
        /// </summary>
        protected override IGkSolroZoCardsParamsAccountCardsParams
            GetBaseParams(IGkSolroZoCardsParams SolroZoCardsParams)
        {
            return SolroZoCardsParams.GetSolroZoCardsParamsAccountCardsParams();
        }

        public override Result SetChequeKind(TChequeKind? ChequeKind)
        {
            // A missing value is rejected with InvalidArgument before Configurator is called, so
            // GetValueOrDefault below always yields the supplied value and never the type default.
            if (!ChequeKind.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsAccountCardsChequeKind(Id, ChequeKind.GetValueOrDefault());
        }

        public override Result
            SetFuelStornoKind(TStornoKind? FuelStornoKind)
        {
            if (!FuelStornoKind.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsAccountCardsFuelStornoKind(Id, FuelStornoKind.GetValueOrDefault());
        }

        public override Result
            SetIsFuelAllowed(bool? IsFuelAllowed)
        {
            if (!IsFuelAllowed.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsAccountCardsIsFuelAllowed(Id, IsFuelAllowed.GetValueOrDefault());
        }

        public override Result SetIsGoodsAllowed(bool? IsGoodsAllowed)
        {
            if (!IsGoodsAllowed.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsAccountCardsIsGoodsAllowed(Id, IsGoodsAllowed.GetValueOrDefault());
        }

        public override Result
            SetPriceSource(TPayModePriceSource? PriceSource)
        {
            if (!PriceSource.HasValue) return (Result)ResCode.InvalidArgument;
            return Configurator.SetSolroZoCardsAccountCardsPriceSource(Id, PriceSource.GetValueOrDefault());
        }

        /// <summary>
        /// Unlike the other setters, this one makes no presence check, and the id goes to the
        /// configurator as given.
        /// </summary>
        public override Result
            SetPricePayModeId(Id<CPayMode> PricePayModeId)
        {
            return Configurator.SetSolroZoCardsAccountCardsPricePayModeId(Id, PricePayModeId);
        }
    }
}
