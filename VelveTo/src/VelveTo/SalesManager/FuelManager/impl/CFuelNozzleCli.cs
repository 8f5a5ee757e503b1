/*
 * Holds the pump id and nozzle number that identify one nozzle, which SetId stores after
 * construction, and returns that nozzle number to IGkFuelNozzle callers. The sales fuel manager
 * given to the constructor is kept alongside these values.
 */
using CoreCs.BaseTypes;
using CoreCli;
using VelveTo.Common;
using VelveTo.Common;
using CoreCs.BaseTypes;
using LibCoreCli;
using VelveTo.Common.impl;

namespace VelveTo.SalesManager.FuelManager.impl
{
    internal partial class CFuelNozzleCli : IGkFuelNozzle
    {
        private Id<CPump> m_PumpId;
        private Num<CNozzle> m_NozzleNum;
        CSalesFuelManagerCli m_SalesFuelManagerCli;
        
        public CFuelNozzleCli(CSalesFuelManagerCli SalesFuelManagerCli)
        {
            m_SalesFuelManagerCli = SalesFuelManagerCli;
        }

        /// <summary>
        /// Both values are overwritten on every call, so the object always describes whichever
        /// nozzle was set last.
        /// </summary>
        public void SetId(Id<CPump> PumpId, Num<CNozzle> NozzleNum)
        {
            m_PumpId = PumpId;
            m_NozzleNum = NozzleNum;
        }

#region IGkFuelNozzle Members

        public virtual Num<CNozzle> GetNozzleNum()
        {
            return m_NozzleNum;
        }
        public virtual CoreCli.Result GetPumpId(IUpdatableValue<Id<CPump>> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }

#endregion
    }
}
