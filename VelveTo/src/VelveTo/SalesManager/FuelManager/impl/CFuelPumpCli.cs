/*
 * Represents one fuel pump through IGkFuelPump, holding its id and a single reusable nozzle object
 * built with the same sales fuel manager. GetNozzle does not create a nozzle per call. Instead it
 * points that one nozzle at the pump's current id and the requested number, then returns it. SetId
 * should therefore run before GetNozzle, otherwise the nozzle receives whatever m_Id holds before
 * SetId is called. Nozzle state reaches callers through the updatable-value overload of
 * IsNozzleTaken.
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
    internal partial class CFuelPumpCli : IGkFuelPump
    {
        /// <summary>
        /// The one nozzle instance shared by every GetNozzle call, created once in the constructor.
        /// </summary>
        private CFuelNozzleCli m_Nozzle;
        private Id<CPump> m_Id;
        CSalesFuelManagerCli m_SalesFuelManagerCli;

        public CFuelPumpCli(CSalesFuelManagerCli SalesFuelManagerCli)
        {
            m_SalesFuelManagerCli = SalesFuelManagerCli;
            m_Nozzle = new CFuelNozzleCli(SalesFuelManagerCli);
        }

        public void SetId(Id<CPump> PumpId)
        {
            m_Id = PumpId;
        }

        #region IGkFuelPump Members

        public virtual Id<CPump> GetId()
        {
            return m_Id;
        }
        /// <summary>
        /// Because the same object is returned each time, a reference obtained earlier changes
        /// identity when GetNozzle is called again with another number. For example, a caller
        /// holding nozzle 1 who then asks for nozzle 2 will find the first reference also reports
        /// 2.
        /// </summary>
        public virtual IGkFuelNozzle GetNozzle(Num<CNozzle> NozzleNum)
        {
            m_Nozzle.SetId(m_Id, NozzleNum);
            return m_Nozzle;
        }
        public virtual CoreCli.Result IsNozzleTaken(IUpdatableValue<bool?> Value)
        {
            // Gets the plain state from the parameterless overload and lets
            // UpdateHelper.SetOptionalBool write it into Value. The Result of that write is what
            // this method returns.
            var value = IsNozzleTaken();
            return UpdateHelper.SetOptionalBool(Value, value);
        }
        public virtual CoreCli.Result IsTransactionValid(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result IsTransStarted(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result IsTransBegan(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result IsTransFilling(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result IsTransPaused(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result IsTransStopped(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result IsTransFinalData(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result IsTransCompleteOK(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result IsTransOverfill(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result IsTransError(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result IsTransClose(IUpdatableValue<bool?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result GetTransCurrentVolume(IUpdatableValue<double?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result GetTransFinalVolume(IUpdatableValue<double?> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }
        public virtual CoreCli.Result GetFuelPumpNum(IUpdatableValue<Num<CPump>> Value)
        {
            return CoreCli.ResCode.E_FAIL;
        }

        #endregion
    }
}
