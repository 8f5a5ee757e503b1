/*
 * Represents one work place and hands out four binding views: fiscal register to department,
 * fiscal register to fuel kind, bank card terminal to department, and bank card terminal to fuel
 * kind. Each getter takes the target id, writes this work place's id and that target into a cached
 * binding object, and returns the same instance every time. A caller keeping a binding across
 * calls will therefore see it changed by the next request of the same kind.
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

namespace VelveTo.Configurator.WorkPlace.impl
{
    partial class CWorkPlaceCli : ServiceFuelerWpItemBase, IGkWorkPlace
    {
        Id<CWorkPlace> m_Id;

        CAgentConfiguratorCli m_Configurator;
        private IList<Result> m_Errors;

        private unsafe Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* m_NativeConfigurator;

        /// <summary>
        /// There is one reusable object per binding kind. They are separate instances, so fetching
        /// a department binding does not disturb a fuel kind binding.
        /// </summary>
        CWorkPlaceFiscalRegToDepartmentBindingCli m_FiscalRegToDepartmentBindings;
        CWorkPlaceFiscalRegToFuelKindBindingCli m_FiscalRegToFuelKindBindings;
        CWorkPlaceBankCardTerminalToDepartmentBindingCli m_BankCardTerminalToDepartmentBindings;
        CWorkPlaceBankCardTerminalToFuelKindBindingCli m_BankCardTerminalToFuelKindBindings;

        public void SetId(Id<CWorkPlace> Id)
        {
            m_Id = Id;
        }
        public virtual Id<CWorkPlace> GetId()
        {
            return m_Id;
        }
        public virtual IGkWorkPlaceFiscalRegToDepartmentBinding GetFiscalRegToDepartmentBindings(Id<CDepartmentCfg> Id)
        {
            // The work place id is read at call time, so a SetId between calls changes which work
            // place the next binding addresses.
            m_FiscalRegToDepartmentBindings.SetDepartment(m_Id, Id);
            return m_FiscalRegToDepartmentBindings;
        }
        public virtual IGkWorkPlaceFiscalRegToFuelKindBinding GetFiscalRegToFuelKindBindings(Id<CFuelKind> Id)
        {
            m_FiscalRegToFuelKindBindings.SetFuelKind(m_Id, Id);
            return m_FiscalRegToFuelKindBindings;
        }
        public virtual IGkWorkPlaceBankCardTerminalToDepartmentBinding GetBankCardTerminalToDepartmentBindings(Id<CDepartmentCfg> Id)
        {
            m_BankCardTerminalToDepartmentBindings.SetDepartment(m_Id, Id);
            return m_BankCardTerminalToDepartmentBindings;
        }
        public virtual IGkWorkPlaceBankCardTerminalToFuelKindBinding GetBankCardTerminalToFuelKindBindings(Id<CFuelKind> Id)
        {
            // For work place 2 and fuel kind 4, the returned object addresses that pair until this
            // getter is called again.
            m_BankCardTerminalToFuelKindBindings.SetFuelKind(m_Id, Id);
            return m_BankCardTerminalToFuelKindBindings;
        }
    }
}
