/*
 * Runs the popup list for picking a return price from the goods prices held in a shared
 * GoodsFreeReturnDataContext. Prev and Next write the neighbouring price's value into
 * CollectionSelectedPrice. Select copies the currently selected price into ReturnPriceEditor.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Models.Pos.Goods;
using System.Collections.Generic;

namespace ObraLix.ViewModels.Pos.GoodsReturn
{
    public class GoodsReturnPricesSelectorViewModel : PopupListContentViewModelBase
    {
        private readonly GoodsFreeReturnDataContext m_GoodsContext;


        public GoodsReturnPricesSelectorViewModel(GoodsFreeReturnDataContext GoodsContext, IGkCommandFactory GkCommandFactory, ILog Log) : base(GkCommandFactory, Log)
        {
            m_GoodsContext = GoodsContext;

            GoodsPrices = m_GoodsContext.GoodsPrices;
        }


        public IItemsCollectionView<IPrice> GoodsPrices { get; private set; }


        protected override Result PrevExecute()
        {
            var price = GoodsPrices.Available.PrevNull(GoodsPrices.Selected);
            // When PrevNull yields null, CollectionSelectedPrice is set to null rather than left
            // as it was.
            m_GoodsContext.CollectionSelectedPrice.Value = price == null ? (double?)null : price.Value;

            return ResCode.Ok;
        }

        protected override Result NextExecute()
        {
            var price = GoodsPrices.Available.NextNull(GoodsPrices.Selected);
            // Same null handling as PrevExecute, using the following price instead.
            m_GoodsContext.CollectionSelectedPrice.Value = price == null ? (double?)null : price.Value;

            return ResCode.Ok;
        }

        protected override Result SelectExecute()
        {
            // With nothing selected, ReturnPriceEditor keeps its value and the result is still Ok.
            if (GoodsPrices.Selected != null)
            {
                m_GoodsContext.ReturnPriceEditor.Value = GoodsPrices.Selected.Value;
            }

            return ResCode.Ok;
        }
    }
}
