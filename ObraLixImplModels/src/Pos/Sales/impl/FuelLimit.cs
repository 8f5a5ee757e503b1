/*
 * Holds the volume and sum limits for one fuel kind, fetching both from the restrictions at
 * construction and again on each Update; the fuel kind itself never changes.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
    internal class FuelLimit : Catel.Data.ModelBase, IFuelLimit
    {
        private readonly Id<CFuelKind> m_FuelKind;
        private readonly Volume m_VolumeLimit = new Volume();
        private readonly Sum m_SumLimit = new Sum();

        public FuelLimit(Id<CFuelKind> FuelKind, IGkRestrictions Restrictions)
        {
            m_FuelKind = FuelKind;
            Update(Restrictions);
        }

        public void Update(IGkRestrictions Restrictions)
        {
            // A null source leaves the last fetched limits in place, so constructing with null
            // yields limits that were never filled.
            if (Restrictions == null) return;

            Restrictions.GetFuelVolumeLimit(Id, m_VolumeLimit);
            Restrictions.GetFuelSumLimit(Id, m_SumLimit);
        }

        public Id<CFuelKind> Id
        {
            get { return m_FuelKind; }
        }

        public IVolume VolumeLimit { get { return m_VolumeLimit; } }
        public ISum SumLimit { get { return m_SumLimit; } }
    }
}
