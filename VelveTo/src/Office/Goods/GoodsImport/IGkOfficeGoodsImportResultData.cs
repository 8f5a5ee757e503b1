/*
 * Summary data returned by IGkOfficeGoodsImport.Import. GetErrResult returns the overall outcome
 * directly. The counters reach the caller through updatable values as nullable UInt32, and each
 * counter getter returns its own Result. The categories match the first five of the Gng session
 * data: nodes, departments, units, countries and goods list.
 */
using CoreCli;
using LibCoreCli;

namespace VelveTo.Office.Goods.GoodsImport
{
    /// <summary>
    /// Итоговые данные импорта номенклатуры
    /// </summary>
    public interface IGkOfficeGoodsImportResultData
    {
        Result GetErrResult();

        /// <summary>
        /// Each category has removed, added and changed counts, in that order.
        /// </summary>
        Result GetNodesRemoved(IUpdatableValue<System.UInt32?> Value);
        Result GetNodesAdded(IUpdatableValue<System.UInt32?> Value);
        Result GetNodesChanged(IUpdatableValue<System.UInt32?> Value);
        Result GetDepartmentsRemoved(IUpdatableValue<System.UInt32?> Value);
        Result GetDepartmentsAdded(IUpdatableValue<System.UInt32?> Value);
        Result GetDepartmentsChanged(IUpdatableValue<System.UInt32?> Value);
        Result GetUnitsRemoved(IUpdatableValue<System.UInt32?> Value);
        Result GetUnitsAdded(IUpdatableValue<System.UInt32?> Value);
        Result GetUnitsChanged(IUpdatableValue<System.UInt32?> Value);
        Result GetCountriesRemoved(IUpdatableValue<System.UInt32?> Value);
        Result GetCountriesAdded(IUpdatableValue<System.UInt32?> Value);
        Result GetCountriesChanged(IUpdatableValue<System.UInt32?> Value);
        Result GetGoodsListRemoved(IUpdatableValue<System.UInt32?> Value);
        Result GetGoodsListAdded(IUpdatableValue<System.UInt32?> Value);
        Result GetGoodsListChanged(IUpdatableValue<System.UInt32?> Value);
    }
}
