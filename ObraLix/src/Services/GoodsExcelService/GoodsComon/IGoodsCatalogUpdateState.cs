/*
 * Exposes one catalog's progress: its fixed catalog type, plus IValue holders for the current
 * state, item update info and the first parse error.
 */
using CoreCs.Values.common.Value;

using ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport;
using ObraLix.Services.GoodsExcelService.Comon;

namespace ObraLix.Services.GoodsExcelService.GoodsComon
{
    public interface IGoodsCatalogUpdateState
    {
        GoodsCatalogType GoodsCatalogType { get; }
        IValue<GoodsCatalogUpdateStateType> CurrentState { get; }
        IValue<IItemsUpdateInfo> ItemsUpdateInfo { get; }
        IValue<ParseError> FirstError { get; }
    }
}
