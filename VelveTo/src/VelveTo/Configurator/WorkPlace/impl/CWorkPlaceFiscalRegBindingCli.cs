/*
 * Models the fiscal register binding of a work place to a department or to a fuel kind. An
 * abstract base holds the work place id, an index, the native work place configurator pointer and
 * an error list, and two subclasses add the target id. Their setters pass the work place id
 * through SetWorkPlace and then store the target, so a single reused object can be pointed at a
 * new pair on each call.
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
    abstract partial class CWorkPlaceFiscalRegBindingCli : IGkWorkPlaceFiscalRegBinding
    {
        protected Id<CWorkPlace> m_WorkPlaceId;
        protected UInt32 m_Index;

        protected CAgentConfiguratorCli m_Configurator;
        protected unsafe Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* m_NativeConfigurator;
        protected IList<Result> m_Errors;

        /// <summary>
        /// Only the work place id changes here, and the subclass's target stays as it was.
        /// </summary>
        protected void SetWorkPlace(Id<CWorkPlace> Id)
        {
            m_WorkPlaceId = Id;
        }
    }

    partial class CWorkPlaceFiscalRegToFuelKindBindingCli : CWorkPlaceFiscalRegBindingCli, IGkWorkPlaceFiscalRegToFuelKindBinding
    {
        protected Id<CFuelKind> m_FuelKind;

        public CWorkPlaceFiscalRegToFuelKindBindingCli(CAgentConfiguratorCli Configurator)
            : base(Configurator)
        {
        }

        public virtual void SetFuelKind(Id<CWorkPlace> Id, Id<CFuelKind> FuelKind)
        {
            // The work place is set first, then the fuel kind. Both are plain assignments, so
            // repeating a call with the same pair leaves the state as it was.
            SetWorkPlace(Id);
            m_FuelKind = FuelKind;
        }
    }

    partial class CWorkPlaceFiscalRegToDepartmentBindingCli : CWorkPlaceFiscalRegBindingCli, IGkWorkPlaceFiscalRegToDepartmentBinding
    {
        protected Id<CDepartmentCfg> m_Department;

        public CWorkPlaceFiscalRegToDepartmentBindingCli(CAgentConfiguratorCli Configurator)
            : base(Configurator)
        {
        }

        public virtual void SetDepartment(Id<CWorkPlace> Id, Id<CDepartmentCfg> Department)
        {
            // The work place goes through SetWorkPlace first, then the department is stored. For
            // work place 1 and department 9, the binding addresses that pair until the next call.
            SetWorkPlace(Id);
            m_Department = Department;
        }
    }
}
