/*
 * Holds one user's display names, permission flags and prohibited report forms, all read for the
 * workplace held in the shared CurrentWorkPlaceId value. Subclasses choose which access-manager
 * lookup yields the user and pass its result to DoUpdateDo. DoUpdateDo refreshes the three string
 * values, rewrites the permission map and brings the prohibited-forms collection in line with the
 * source. Readers query the map through HavePermissionOnCurrentWorkPlace.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;
using ObraLix.Models.Sys;
using ObraLixImpl.Models.Common.impl;
using Catel;
using LibCoreCli;

namespace ObraLixImpl.Models.Sys.impl
{
    public abstract class UserCommonBase : UpdatableModel<CUser, IGkAgentAccessManager>, IUser
    {
        #region Поля

        private readonly IValue<Id<CWorkPlace>> m_CurrentWorkPlaceId;
        private readonly ValidatableValue<String> m_DisplayLoginName = new ValidatableValue<String>();
        private readonly ValidatableValue<String> m_FullName = new ValidatableValue<String>();
        private readonly ValidatableValue<String> m_NameForCheque = new ValidatableValue<String>();
        /// <summary>
        /// Filled only by DoUpdateDo, so it stays empty until the first update with a non-null
        /// user.
        /// </summary>
        private readonly Dictionary<TAccessPermissions, Boolean> m_Permissions = new Dictionary<TAccessPermissions, Boolean>();
        /// <summary>
        /// Edited in place instead of replaced, so holders of ProhibitedReportForms keep the same
        /// instance and see only individual add and remove changes.
        /// </summary>
        private readonly ObservableCollection<Id<CReportForm>> m_ProhibitedForms = new ObservableCollection<Id<CReportForm>>();

        #endregion

        #region Конструкторы

        protected UserCommonBase(Id<CUser> UserId, IValue<Id<CWorkPlace>> CurrentWorkPlaceId, IGkAgentAccessManager AccessManager)
            : base(UserId, AccessManager)
        {
            Argument.IsNotNull("CurrentWorkPlaceId", CurrentWorkPlaceId);

            m_CurrentWorkPlaceId = CurrentWorkPlaceId;
        }

        #endregion

        #region Свойства

        public IValue<String> DisplayLoginName
        {
            get { return m_DisplayLoginName; }
        }

        public IValue<String> FullName
        {
            get { return m_FullName; }
        }

        public IValue<String> NameForCheque
        {
            get { return m_NameForCheque; }
        }

        public ObservableCollection<Id<CReportForm>> ProhibitedReportForms
        {
            get { return m_ProhibitedForms; }
        }

        #endregion

        #region Методы

        public Boolean HavePermissionOnCurrentWorkPlace(TAccessPermissions Permission)
        {
            Boolean result;
            // A missing key reads as false. DispenserFuelIfUnableFixMode2 and Service are never
            // stored, so they always return false, as does every permission before the first
            // update.
            return m_Permissions.TryGetValue(Permission, out result) && result;
        }

        protected void DoUpdateDo(IGkAccessManagerUser User)
        {
            // A null user leaves the names, permissions and forms from the previous update
            // untouched.
            if (null == User) return;
            // Each getter writes into the passed value object instead of returning a string.
            User.GetDisplayLoginName(m_DisplayLoginName);
            User.GetFullName(m_FullName);
            User.GetNameForCheque(m_NameForCheque);

            // Every other permission is queried again for the current workplace and overwrites its
            // previous entry, so no stale flag survives an update.
            Catel.Enum<TAccessPermissions>.GetValues().Except(new[]
			 {
				TAccessPermissions.DispenserFuelIfUnableFixMode2,
				TAccessPermissions.Service
			 }).ForEach(t => m_Permissions[t] = User.HavePermission(m_CurrentWorkPlaceId.GetVal(), t));

            var items = new List<Id<CReportForm>>();
            var count = User.GetProhibitReportFormsCount(m_CurrentWorkPlaceId.GetVal());
            // The unsigned count indexes forms 0 to count-1; a count of zero gives an empty list,
            // which then removes every current form.
            for (var i = 0u; i < count; ++i)
            {
                items.Add(User.GetProhibitReportForm(m_CurrentWorkPlaceId.GetVal(), i));
            }
            // For example, current {A, B} and fresh {B, C} give added {C} and removed {A}, so B is
            // neither removed nor added again.
            var added = DiffResolver.Added(m_ProhibitedForms, items, t => t);
            var removed = DiffResolver.Removed(m_ProhibitedForms, items, t => t);

            added.ForEach(t => m_ProhibitedForms.Add(t));
            removed.ForEach(t => m_ProhibitedForms.Remove(t));
        }

        #endregion
    }
}
