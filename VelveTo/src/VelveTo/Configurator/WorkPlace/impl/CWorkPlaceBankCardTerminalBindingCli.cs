/*
 * Models the binding of a work place's bank card terminal either to a department or to a fuel
 * kind. The abstract base holds the work place id, an index, the native work place configurator
 * pointer and an error list. Each subclass adds its target id and a setter that records the work
 * place and the target together, so one reused binding object can be pointed at any pair of work
 * place and target.
 */
using System;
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

namespace VelveTo.Configurator.WorkPlace.impl
{
    abstract partial class CWorkPlaceBankCardTerminalBindingCli : IGkWorkPlaceBankCardTerminalBinding
    {
        protected Id<CWorkPlace> m_WorkPlaceId;
        protected UInt32 m_Index;

        protected CAgentConfiguratorCli m_Configurator;
        protected unsafe Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* m_NativeConfigurator;
        protected IList<Result> m_Errors;

        /// <summary>
        /// Only the work place id is changed here. The target id stays as the subclass last set it.
        /// </summary>
        protected void SetWorkPlace(Id<CWorkPlace> Id)
        {
            m_WorkPlaceId = Id;
        }
    }

    partial class CWorkPlaceBankCardTerminalToFuelKindBindingCli : CWorkPlaceBankCardTerminalBindingCli, IGkWorkPlaceBankCardTerminalToFuelKindBinding
    {
        protected Id<CFuelKind> m_FuelKind;

        public CWorkPlaceBankCardTerminalToFuelKindBindingCli(CAgentConfiguratorCli Configurator)
            : base(Configurator)
        {
        }

        /// <summary>
        /// The work place id is written directly here instead of through SetWorkPlace, and both
        /// paths set the same field.
        /// </summary>
        public virtual void SetFuelKind(Id<CWorkPlace> Id, Id<CFuelKind> FuelKind)
        {
            m_WorkPlaceId = Id;
            m_FuelKind = FuelKind;
        }
    }

    partial class CWorkPlaceBankCardTerminalToDepartmentBindingCli : CWorkPlaceBankCardTerminalBindingCli, IGkWorkPlaceBankCardTerminalToDepartmentBinding
    {
        protected Id<CDepartmentCfg> m_Department;

        public CWorkPlaceBankCardTerminalToDepartmentBindingCli(CAgentConfiguratorCli Configurator)
            : base(Configurator)
        {
        }

        /// <summary>
        /// Work place and department are set together. For work place 3 and department 7, the
        /// object addresses that pair until the next SetDepartment.
        /// </summary>
        public virtual void SetDepartment(Id<CWorkPlace> Id, Id<CDepartmentCfg> Department)
        {
            m_WorkPlaceId = Id;
            m_Department = Department;
        }
    }
}
