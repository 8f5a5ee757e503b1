/*
 * Holds one user's access roles for one work place, read from an IGkUser data source. Update
 * refreshes three views of that data: a collection of validatable role values; a combined error
 * value that gathers the general errors plus each role's validation results; and a plain list of
 * role IDs. The constructor calls Update once, and because Update is public the owner can call it
 * again to refresh. With null user data, Update reads nothing and all three views stay empty.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel.Collections;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.User.impl
{
    public class UserWorkPlace : IUserWorkPlace
    {
        private readonly IGkUser m_UserData;

        private readonly ObservableCollection<IValidatableValue<Id<CAccessRole>>> m_AccessRoles = new ObservableCollection<IValidatableValue<Id<CAccessRole>>>();
        /// <summary>
        /// Its value is only a placeholder. The error list built in Update makes this the single
        /// place to read every access role problem for the work place.
        /// </summary>
        private readonly ValidatableValue<Void?> m_AccessRolesErrors = new ValidatableValue<Void?>();

        public UserWorkPlace(IGkUser UserData, Id<CUser> UserId, Id<CWorkPlace> WorkPlaceId)
        {
            m_UserData = UserData;
            this.UserId = UserId;
            this.WorkPlaceId = WorkPlaceId;
            Update();
        }

        public Id<CUser> UserId { get; private set; }
        public Id<CWorkPlace> WorkPlaceId { get; private set; }


        public ObservableCollection<IValidatableValue<Id<CAccessRole>>> AccessRoles
        {
            get
            {
                return m_AccessRoles;
            }
        }

        public IValidatableValue<Void?> AccessRolesErrors
        {
            get
            {
                return m_AccessRolesErrors;
            }
        }

        private readonly FastObservableCollection<Id<CAccessRole>> m_AccessRolesId = new FastObservableCollection<Id<CAccessRole>>();

        public ObservableCollection<Id<CAccessRole>> AccessRolesId
        {
            get
            {
                return m_AccessRolesId;
            }
        }

        public void Update()
        {
            // Returning here leaves all collections as they were, which is empty after
            // construction.
            if (m_UserData == null)
                return;

            // Update individual access roles
            UpdateModelHelper.UpdateValidatableValueCollection(m_UserData,
                             m_AccessRoles,
                             (uint)m_UserData.GetWorkPlaceAccessRoleCount(WorkPlaceId),
                             (User, Index, Value) =>
                                   User.GetWorkPlaceAccessRole(WorkPlaceId, Index, Value));

            // Get access role-level errors
            var errors = m_UserData.GetAccessRoleGeneralErrors(WorkPlaceId).ToList();

            // Get the access roles' errors
            errors.AddRange(m_AccessRoles.SelectMany(Value => Value.ValidationResult));

            // Update our overall error validatable value
            m_AccessRolesErrors.UpdateValue(Void.Value, false, false, false, errors);

            // Update access role ID enumeration
            using (m_AccessRolesId.SuspendChangeNotifications())
            {
                // Clearing and refilling happen while notifications are suspended, so listeners
                // are not told about each individual removal and add.
                m_AccessRolesId.Clear();

                // Note: We only update ID enumeration on a best effort basis, since all that matters is that it is complete
                var AccessRoleIdValue = new ValidatableValue<Id<CAccessRole>>();
                // The count is read again on every pass. With a count of 3, indices 0, 1 and 2 are
                // fetched.
                for (int i=0;i<m_UserData.GetWorkPlaceAccessRoleCount(WorkPlaceId);++i)
                {
                    // One scratch ValidatableValue is refilled for each index, and its current
                    // Value is then added to the ID list.
                    m_UserData.GetWorkPlaceAccessRole(WorkPlaceId, (uint)i, AccessRoleIdValue);
                    m_AccessRolesId.Add(AccessRoleIdValue.Value);
                }
            }
        }
    }

}
