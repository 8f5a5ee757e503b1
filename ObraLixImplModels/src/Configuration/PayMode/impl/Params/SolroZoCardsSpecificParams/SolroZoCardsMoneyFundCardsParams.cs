/*
 * Specializes the shared SolroZo cards parameter base for the money-fund card subtype. The base
 * receives the pay mode and configurator and supplies Id and Configurator. GetBaseParams tells the
 * base which subtype section to read from the general SolroZo cards parameters. Each setter
 * rejects a null value with InvalidArgument and otherwise sends the unwrapped value, keyed by Id,
 * to the configurator method for this subtype. None of them changes a held value here.
 */
#region Using directives

using VelveTo.Configurator.PayMode;
using CoreCli;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams;
using VelveTo.Common.Enums;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

#endregion

namespace ObraLixImpl.Models.Configuration.PayMode.impl.Params.SolroZoCardsSpecificParams
{
    /// <summary>
    ///     ¬нутренн¤¤ модель параметров сети обслуживани¤ карт типа <see cref="ISolroZoCardsSpecificParamsBase.GkPayModeSubType" />
    /// </summary>
    public class SolroZoCardsMoneyFundCardsParams :
        SolroZoCardsSpecificParamsBase<IGkSolroZoCardsParamsMoneyFundCardsParams>, ISolroZoCardsMoneyFundCardsParams
    {
        #region Constructors

        /// <summary>
        /// Both arguments are passed to the base unchanged; this class adds no state of its own.
        /// </summary>
        public SolroZoCardsMoneyFundCardsParams(IPayMode PayMode,IGkPayModeConfigurator Configurator)
            :base(PayMode,Configurator) { }

        #endregion

        #region Methods

        /// <summary>
        /// Picks the money-fund section out of the general SolroZo cards parameters, so the base
        /// reads values for this subtype only.
        /// </summary>
        protected override IGkSolroZoCardsParamsMoneyFundCardsParams GetBaseParams(
            IGkSolroZoCardsParams SolroZoCardsParams)
        {
            return SolroZoCardsParams.GetSolroZoCardsParamsMoneyFundCardsParams();
        }

        /// <summary>
        /// For example, a null ChequeKind returns InvalidArgument without calling the configurator;
        /// any other value is written for this Id.
        /// </summary>
        public override Result SetChequeKind(TChequeKind? ChequeKind)
        {
            if (ChequeKind == null)
                return Result.InvalidArgument;
            return Configurator.SetSolroZoCardsMoneyFundCardsChequeKind(Id, ChequeKind.Value);
        }

        public override Result SetFuelStornoKind(TStornoKind? FuelStornoKind)
        {
            if (FuelStornoKind == null)
                return Result.InvalidArgument;
            return Configurator.SetSolroZoCardsMoneyFundCardsFuelStornoKind(Id, FuelStornoKind.Value);
        }

        public override Result SetIsFuelAllowed(bool? IsFuelAllowed)
        {
            if (IsFuelAllowed == null)
                return Result.InvalidArgument;
            return Configurator.SetSolroZoCardsMoneyFundCardsIsFuelAllowed(Id, IsFuelAllowed.Value);
        }

        public override Result SetIsGoodsAllowed(bool? IsGoodsAllowed)
        {
            if (IsGoodsAllowed == null)
                return Result.InvalidArgument;
            return Configurator.SetSolroZoCardsMoneyFundCardsIsGoodsAllowed(Id, IsGoodsAllowed.Value);
        }

        public override Result SetPriceSource(TPayModePriceSource? PriceSource)
        {
            if (PriceSource == null)
                return Result.InvalidArgument;
            return Configurator.SetSolroZoCardsMoneyFundCardsPriceSource(Id, PriceSource.Value);
        }

        /// <summary>
        /// Unlike the other setters, there is no null check here: the Id is forwarded as given, and
        /// the configurator's result is returned.
        /// </summary>
        public override Result SetPricePayModeId(Id<CPayMode> PricePayModeId)
        {
            return Configurator.SetSolroZoCardsMoneyFundCardsPricePayModeId(Id,PricePayModeId);
        }

        #endregion
    }
}
