/*
 * Declares the contract for a sales basket manager built on IManager<IBasket, CBasket>. Each
 * creation method reports success through CResult and hands back the new basket's id via an out
 * parameter; later calls such as taking, notifying or merging refer to baskets by that id.
 */
using System;
using System.Collections.Generic;

using Catel.Collections;
using Catel.Data;
using Catel.Messaging;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos;
using CResult = CoreCli.Result;

namespace ObraLix.Models.Pos.Sales
{
    /* Менеджер корзин продаж. */
    public interface ISalesBasketManager :
        IManager<IBasket, CBasket>
    {
        CResult CreateNewBasket (out Id<CBasket> BasketId);
        CResult CreateLegacyBasket (Id<CPump> PumpId, out Id<CBasket> BasketId);
        CResult CreateTestFillingBasket (Id<CPump> PumpId, out Id<CBasket> BasketId);
        /// <summary>
        /// Unlike the other creators, the out id comes before the extra string argument.
        /// </summary>
        CResult CreateGoodsReturnBasket (out Id<CBasket> BasketId, string AddnInfo);
        CResult SetGoodsReturnTimeRange(Id<CBasket> BasketId, DateTime TimeBegin, DateTime TimeEnd);
        CResult TakeBasket(Id<CBasket> BasketId);
        CResult NotifyCurrentOpennedBasket(Id<CBasket> BasketId);
        /// <summary>
        /// The resulting basket id comes back through DestinationBasketId.
        /// </summary>
        CResult MergeBaskets(List<Id<CBasket>> BasketsToMerge, out Id<CBasket> DestinationBasketId);
        IValue<bool> IsAutoCheque { get; }
        IValue<bool> CanUserCreateBasket { get; }
        System.Collections.ObjectModel.ObservableCollection<IBasket> ActiveBaskets { get; }
    }
}
