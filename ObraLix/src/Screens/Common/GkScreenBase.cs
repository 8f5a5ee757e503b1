/*
 * Ties a screen's can-open state to a user permission: the value a subclass sets through
 * SetCanOpen is forwarded to the base screen unless the permission denies access, in which case a
 * shared AccessDenied result replaces it. Changes of the permission re-run that choice, and
 * Destroyed removes the subscription.
 */
using System;
using ObraLix.Models.TheChief;
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCli;
using LibCsServices.ScreenNavigation;
using LibCsServices.ScreenNavigation.impl;
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Screens.Common
{
    /// <remarks/>
    public abstract class GkScreenBase : ScreenBase
    {
        /// <summary>
        /// One static result instance is shared by every screen derived from this class.
        /// </summary>
        private static Result m_AccessDenied = new Result(ResCode.AccessDenied);
        private readonly IUserPermission m_ScreenAccessPermission;
        /// <summary>
        /// Kept apart from what the base holds so it can be restored when access returns; null
        /// until SetCanOpen is first called.
        /// </summary>
        private Result m_CanOpenValue;

        /// <remarks/>
        protected GkScreenBase(UiScreens ScreenType, IUserPermission ScreenAccessPermission, ILog Log) : base((int) ScreenType, Log)
        {
            m_ScreenAccessPermission = ScreenAccessPermission;

            if (m_ScreenAccessPermission != null)
                m_ScreenAccessPermission.HasAccess.ValueChanged += HasAccessOnValueChanged;

            // Computed here so a screen without access is marked denied before the subclass
            // constructor body runs.
            UpdateCanOpen();
        }

        /// <remarks/>
        protected GkScreenBase(UiScreens ScreenType, ILog Log) : base((int)ScreenType, Log)
        {
        }

        /// <remarks />
        [ScreenParam("FocusState", false)]
        public override IFocusState FocusState { get; protected set; }

        /// <remarks/>
        protected sealed override void Destroyed()
        {
            // Sealed so the unsubscription cannot be skipped; subclasses put their cleanup in
            // DestroyedInt, which runs after it.
            if (m_ScreenAccessPermission != null)
                m_ScreenAccessPermission.HasAccess.ValueChanged -= HasAccessOnValueChanged;
            DestroyedInt();
        }

        /// <remarks/>
        protected virtual void DestroyedInt()
        {
        }

        /// <remarks/>
        private void HasAccessOnValueChanged(object Sender, EventArgs EventArgs)
        {
            UpdateCanOpen();
        }

        /// <remarks/>
        private void UpdateCanOpen()
        {
            // Example: SetCanOpen(r) while access is false sends AccessDenied; when HasAccess
            // later turns true, the stored r is sent instead.
            base.SetCanOpen(!HasAccess() ? m_AccessDenied : m_CanOpenValue);
        }

        /// <remarks/>
        private Boolean HasAccess()
        {
            if (m_ScreenAccessPermission == null)
                return true;
            return m_ScreenAccessPermission.HasAccess.Value;
        }

        /// <remarks/>
        protected void SetCanOpen(Result NewValue)
        {
            m_CanOpenValue = NewValue;
            UpdateCanOpen();
        }

        /// <remarks/>
        protected override IScreenTitleController CreateTitle()
        {
            return new UiScreensTitle((UiScreens)ScreenType);
        }
    }
}
