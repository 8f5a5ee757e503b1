/*
 * Defines a third configurator item base, with the same result lists and update helper, and the
 * user wrapper built on it. A user exposes sound triggers through one reused trigger object.
 * GetSoundTrigger writes both the user id and the requested trigger id into that object, so the
 * trigger always addresses a pair of user and trigger. Every call points it at the new pair, which
 * also changes any reference a caller kept from before.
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

using System.Runtime.InteropServices;

namespace VelveTo.Configurator.impl
{
    abstract class ConfiguratorItemBaseThree : IGkConfiguratorItem
    {
        protected IList<Result> m_ObjectErrors;
        protected IList<Result> Results;
        public abstract IList<Result> GetErrors();
        public abstract Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value);
        public abstract Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value);
        public abstract Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value);
        public abstract Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value);

        public ConfiguratorItemBaseThree()
        {
            Results = new List<Result>();
            m_ObjectErrors = new List<Result>();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool UpdateOnlyValue(LibCoreCli.IUpdatableValue<bool?> Value, Result Res, [MarshalAs(UnmanagedType.U1)] bool NewValue)
        {
            // The value is updated only when the Result converts to true, and the Result is
            // returned unchanged in both cases.
            if (Res)
            {
                bool? NullableValue = NewValue;
                Value.UpdateValue(NullableValue, true);
            }
            return Res;
        }
    }

    partial class CUserCli : ConfiguratorItemBaseThree , IGkUser
    {
        CUserSoundTriggerCli m_UserSoundTrigger;
        private unsafe Selsavio.Cfg.Configurator.Validated.IUserConfigurator* m_NativeConfigurator;
        Id<CUser> m_Id;

        /// <summary>
        /// The user's permitted work places and access roles are held as lists of ids.
        /// </summary>
        IList<Id<CWorkPlace>> m_PermittedWorkPlaces;
        IList<Id<CAccessRole>> m_AccessRoles;

        CAgentConfiguratorCli m_Configurator;
        private IList<Result> m_Errors;
        private IList<Result> m_AccessRoleGeneralErrors;

        public void SetId(Id<CUser> Id)
        {
            m_Id = Id;
        }

        public virtual IGkUserSoundTrigger GetSoundTrigger(Id<CMisc> SoundTriggerId)
        {
            // Both ids are set in one call so the trigger never pairs a new trigger id with the
            // previous user.
            m_UserSoundTrigger.SetId(m_Id, SoundTriggerId);
            return m_UserSoundTrigger;
        }
    }

    /// <summary>
    /// Sound trigger entry keyed by a user id plus a trigger id. It keeps its own pointer to the
    /// native user configurator.
    /// </summary>
    partial class CUserSoundTriggerCli : HotKeyItemBase , IGkUserSoundTrigger
    {
        private unsafe Selsavio.Cfg.Configurator.Validated.IUserConfigurator* m_NativeConfigurator;

        Id<CUser> m_UserId;
        Id<CMisc> m_Id;

        CAgentConfiguratorCli m_Configurator;

        /// <summary>
        /// The owning user's id comes first, then the trigger within that user.
        /// </summary>
        public void SetId(Id<CUser> UserId, Id<CMisc> Id)
        {
            m_UserId = UserId;
            m_Id = Id;
        }
    }
}
