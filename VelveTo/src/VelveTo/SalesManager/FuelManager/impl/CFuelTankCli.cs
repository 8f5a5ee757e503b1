/*
 * Identifies one fuel tank for IGkFuelTank callers. SetId stores the id after construction and
 * GetFuelTankId returns it unchanged, while the sales fuel manager from the constructor is kept in
 * a field.
 */
using CoreCs.BaseTypes;
using CoreCli;
using VelveTo.Common;
using VelveTo.Common;
using CoreCs.BaseTypes;
using VelveTo.Common.impl;

namespace VelveTo.SalesManager.FuelManager.impl
{
    internal partial class CFuelTankCli : IGkFuelTank
    {
        CSalesFuelManagerCli m_SalesFuelManagerCli;
        private Id<CFuelTank> m_Id;
        
        public CFuelTankCli(CSalesFuelManagerCli SalesFuelManagerCli)
        {
            m_SalesFuelManagerCli = SalesFuelManagerCli;
        }
        public void SetId(Id<CFuelTank> TankId)
        {
            m_Id = TankId;
        }

        #region IGkFuelTank Members

        public virtual Id<CFuelTank> GetFuelTankId()
        {
            return m_Id;
        }

        #endregion
    }
}
