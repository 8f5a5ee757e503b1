/*
 * Represents one unit controller and hands out four parameter wrappers: simple pump handler, pump
 * monitor, mobile pay and terminal. All four use the same native unit controller configurator.
 * Each getter writes the controller's current id into its single cached wrapper before returning
 * it, so repeated calls return the same object.
 */
using System.Collections.Generic;

using LibCoreCli;
using VelveTo.Common;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.BaseTypes;
using CoreCs;
using CoreCli;

using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
namespace VelveTo.Configurator.UnitController.impl
{
    partial class CUnitControllerCli : ConfiguratorItemBaseTwo, IGkUnitController
    {
        private IList<Result> m_Errors;

        /// <summary>
        /// There is one reused instance per parameter kind. Two results from the same getter are
        /// two references to one object.
        /// </summary>
        private CSimplePumpHandlerParamsCli m_SimplePumpHandlerParams;
        private CPumpMonitorParamsCli m_PumpMonitorParams;
        private CMobilePayParamsCli m_MobilePayParams;
        private CTsTerminalParamsCli m_TsTerminalParams;

        Id<CUnitController> m_Id;

        private unsafe Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* m_NativeConfigurator;

        CAgentConfiguratorCli m_Configurator;

        /// <summary>
        /// Changing the id does not touch the wrappers. Each one picks up the new id on its next
        /// getter call.
        /// </summary>
        public void SetId(Id<CUnitController> Id)
        {
            m_Id = Id;
        }
        public virtual Id<CUnitController> GetId()
        {
            return m_Id;
        }
        public virtual IGkSimplePumpHandlerParams GetSimplePumpHandlerParams()
        {
            m_SimplePumpHandlerParams.SetId(m_Id);
            return m_SimplePumpHandlerParams;
        }
        public virtual IGkPumpMonitorParams GetPumpMonitorParams()
        {
            m_PumpMonitorParams.SetId(m_Id);
            return m_PumpMonitorParams;
        }
        public virtual IGkMobilePayParams GetMobilePayParams()
        {
            m_MobilePayParams.SetId(m_Id);
            return m_MobilePayParams;
        }
        public virtual IGkTsTerminalParams GetTsTerminalParams()
        {
            m_TsTerminalParams.SetId(m_Id);
            return m_TsTerminalParams;
        }
    }
}
