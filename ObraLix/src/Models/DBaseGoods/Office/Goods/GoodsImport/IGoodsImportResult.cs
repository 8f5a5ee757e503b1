/*
 * Reports an import's outcome as one IItemsUpdateInfo each for nodes, units, departments,
 * countries and goods, plus a Result for errors.
 */
using CoreCli;

namespace ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport
{
    public interface IGoodsImportResult
    {
        IItemsUpdateInfo NodesUpdateInfo { get; }
        IItemsUpdateInfo UnitsUpdateInfo { get; }
        IItemsUpdateInfo DepartmentsUpdateInfo { get; }
        IItemsUpdateInfo CountriesUpdateInfo { get; }
        IItemsUpdateInfo GoodsUpdateInfo { get; }
        Result ErrorResult { get; }
    }
}
