/*
 * Collects the counts from an office goods import: GoodsImportResult passes triples of getter
 * methods from the import data to five GoodsUpdateInfo objects, for goods, countries, departments,
 * units and nodes. Each GoodsUpdateInfo, still inside its constructor, calls
 * ItemsUpdateInfo.Update, which hands the base class's added, changed and removed holders to the
 * matching getter to fill. The counts are therefore read once, at construction, and are then
 * exposed as IValue properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo.Office.Goods.GoodsImport;
using LibCoreCli;

namespace ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport
{
    public class GoodsImportResult : IGoodsImportResult
    {
        /// <summary>
        /// The getters run while this constructor executes, so the import data must already hold
        /// its results when this object is created.
        /// </summary>
        public GoodsImportResult(IGkOfficeGoodsImportResultData GkGoodsImportResult)
        {
            GoodsUpdateInfo = new GoodsUpdateInfo(GkGoodsImportResult.GetGoodsListAdded,
                GkGoodsImportResult.GetGoodsListChanged, GkGoodsImportResult.GetGoodsListRemoved);
            CountriesUpdateInfo = new GoodsUpdateInfo(GkGoodsImportResult.GetCountriesAdded,
                GkGoodsImportResult.GetCountriesChanged, GkGoodsImportResult.GetCountriesRemoved);
            DepartmentsUpdateInfo = new GoodsUpdateInfo(GkGoodsImportResult.GetDepartmentsAdded,
                GkGoodsImportResult.GetDepartmentsChanged, GkGoodsImportResult.GetDepartmentsRemoved);
            UnitsUpdateInfo = new GoodsUpdateInfo(GkGoodsImportResult.GetUnitsAdded,
                GkGoodsImportResult.GetUnitsChanged, GkGoodsImportResult.GetUnitsRemoved);
            NodesUpdateInfo = new GoodsUpdateInfo(GkGoodsImportResult.GetNodesAdded,
                GkGoodsImportResult.GetNodesChanged, GkGoodsImportResult.GetNodesRemoved);
            ErrorResult = GkGoodsImportResult.GetErrResult();
        }

        public IItemsUpdateInfo NodesUpdateInfo { get; private set; }
        public IItemsUpdateInfo UnitsUpdateInfo { get; private set; }
        public IItemsUpdateInfo DepartmentsUpdateInfo { get; private set; }
        public IItemsUpdateInfo CountriesUpdateInfo { get; private set; }
        public IItemsUpdateInfo GoodsUpdateInfo { get; private set; }
        public Result ErrorResult { get; private set; }
    }

    /// <summary>
    /// Subclasses choose how each holder is filled by overriding the three abstract methods, and
    /// they start the filling by calling Update.
    /// </summary>
    public abstract class ItemsUpdateInfo : IItemsUpdateInfo
    {
        protected ItemsUpdateInfo()
        {
        }

        public IValue<uint?> Added { get { return m_Added; } }
        public IValue<uint?> Changed { get { return m_Changed; } }
        public IValue<uint?> Removed { get { return m_Removed; } }

        protected abstract void UpdateAdded(UpdatableValue<uint?> Added);
        protected abstract void UpdateChanged(UpdatableValue<uint?> Changed);
        protected abstract void UpdateRemoved(UpdatableValue<uint?> Removed);

        /// <summary>
        /// Fills added, changed and removed in that order; call it only once the overrides have
        /// everything they need.
        /// </summary>
        protected void Update()
        {
            UpdateAdded(m_Added);
            UpdateChanged(m_Changed);
            UpdateRemoved(m_Removed);
        }

        /// <summary>
        /// Field initializers run before any constructor body, so these holders exist when a
        /// derived constructor calls Update; the properties always return these same objects.
        /// </summary>
        private readonly UpdatableValue<uint?> m_Added = new UpdatableValue<uint?>();
        private readonly UpdatableValue<uint?> m_Changed = new UpdatableValue<uint?>();
        private readonly UpdatableValue<uint?> m_Removed = new UpdatableValue<uint?>();
    }

    internal class GoodsUpdateInfo : ItemsUpdateInfo
    {
        private readonly Func<IUpdatableValue<uint?>, Result> m_UpdateAdded;
        private readonly Func<IUpdatableValue<uint?>, Result> m_UpdateChanged;
        private readonly Func<IUpdatableValue<uint?>, Result> m_UpdateRemoved;

        public GoodsUpdateInfo(Func<IUpdatableValue<uint?>, Result> UpdateAdded,
            Func<IUpdatableValue<uint?>, Result> UpdateChanged, Func<IUpdatableValue<uint?>, Result> UpdateRemoved)
        {
            m_UpdateAdded = UpdateAdded;
            m_UpdateChanged = UpdateChanged;
            m_UpdateRemoved = UpdateRemoved;
            // Must stay after the three assignments: Update calls the overrides, which invoke
            // these delegates, so calling it earlier would throw NullReferenceException.
            Update();
        }

        protected override void UpdateAdded(UpdatableValue<uint?> Added)
        {
            m_UpdateAdded(Added);
        }

        protected override void UpdateChanged(UpdatableValue<uint?> Changed)
        {
            m_UpdateChanged(Changed);
        }

        protected override void UpdateRemoved(UpdatableValue<uint?> Removed)
        {
            m_UpdateRemoved(Removed);
        }
    }
}
