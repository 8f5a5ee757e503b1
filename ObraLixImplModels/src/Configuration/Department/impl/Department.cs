/*
 * Presents one department configuration entry as a number and a name, each held in a validatable
 * value. UpdateData fetches the item by Id and fills both holders in place. SetName and SetNumber
 * pass the new value, together with this entry's Id, to the department configurator and return its
 * Result without changing the holders.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.Department;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Department;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Department.impl
{
    internal class Department : ConfiguratorModel<CDepartmentCfg, IGkConfigurator<CDepartmentCfg>>, IDepartment
    {
        // -------------------------------------------------------------------------------------------------------------

        private readonly IGkDepartmentConfigurator m_GkDepartmentConfigurator;

        /// <summary>
        /// Typed as Id&lt;CDepartment&gt;, which differs from the Id&lt;CDepartmentCfg&gt; that
        /// keys this entry and is sent with every set call.
        /// </summary>
        private readonly ValidatableValue<Id<CDepartment>> m_Number = new ValidatableValue<Id<CDepartment>>();
        private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();

        // -------------------------------------------------------------------------------------------------------------

        #region Construction

        public Department(Id<CDepartmentCfg> Id, IGkConfigurator<CDepartmentCfg> ItemSource, ILog Log)
            : base(Id, ItemSource, Log)
        {
            // The cast reuses the item source already given to the base, to reach the
            // department-specific setters that SetName and SetNumber call.
            m_GkDepartmentConfigurator = ItemSource as IGkDepartmentConfigurator;
        }

        #endregion

        #region Protected

        protected override void UpdateData(IGkConfigurator<CDepartmentCfg> ItemSource)
        {
            IGkDepartment data = ItemSource.FetchItem(Id) as IGkDepartment;
            // If the fetch fails or the item is not an IGkDepartment, the last fetched name and
            // number stay in place.
            if (data == null)
            {
                return;
            }
            
            data.GetName(m_Name);
            data.GetNumber(m_Number);
        }
        #endregion

        #region IDepartment Implementation

        public IValidatableValue<Id<CDepartment>> Number
        {
            get { return m_Number; }
        }

        public IValidatableValue<string> Name
        {
            get { return m_Name; }
        }

        // -------------------------------------------------------------------------------------------------------------

        public CoreCli.Result SetName(string Name)
        {
            return m_GkDepartmentConfigurator.SetName(Id, Name);
        }

        public CoreCli.Result SetNumber(Id<CDepartment> Number)
        {
            return m_GkDepartmentConfigurator.SetNumber(Id, Number);
        }
        #endregion
    }
}
