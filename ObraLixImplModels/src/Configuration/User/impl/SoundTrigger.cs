/*
 * Model of one sound trigger of a user, addressed by the pair of user id and trigger id. The base
 * is built with the user id, and FetchItem is overridden to go from that user to the trigger, so
 * UpdateData reads the enabled flag, file name, trigger type and candidate file names from the
 * trigger item. Equality and hashing use the trigger id alone. The setters forward edits to the
 * configurator and return its Result without changing the local values.
 */
using System.Collections.ObjectModel;
using Catel;
using Catel.Collections;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.User.impl
{
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.BaseTypes;

    internal class SoundTrigger : ConfiguratorModel<CUser, IGkUserConfigurator>, ISoundTrigger
    {
        #region Fields
        private readonly IGkUserConfigurator m_GkUserConfigurator;
        private readonly ILog m_Log;

        private readonly ValidatableValue<bool?> m_IsEnabled = new ValidatableValue<bool?>();

        private readonly ValidatableValue<string> m_SoundFileName = new ValidatableValue<string>();

        private readonly ValidatableValue<TSoundEffects?> m_SoundTriggerType = new ValidatableValue<TSoundEffects?>();

        /// <summary>
        /// Candidate sound file names, refreshed from the trigger item on every update.
        /// </summary>
        private readonly FastObservableCollection<string> m_AppropriateSoundFileNames = new FastObservableCollection<string>();
        #endregion

        #region .Ctor-s
        public SoundTrigger(Id<CUser> UserId, Id<CMisc> Id, IGkUserConfigurator GkUserConfigurator, ILog Log)
            : base(UserId, GkUserConfigurator, Log)
        {
            Argument.IsNotNull("GkUserConfigurator", GkUserConfigurator);
            Argument.IsNotNull("Log", Log);

            m_GkUserConfigurator = GkUserConfigurator;
            m_Log = Log;

            // Both ids must be set before the Update call below, because FetchItem reads them.
            this.UserId = UserId;
            SoundTriggerId = Id;

            Update();
        }
        #endregion

        #region ISoundTrigger Properties

        public Id<CUser> UserId { get; private set; }

        public Id<CMisc> SoundTriggerId { get; private set; }

        public IValidatableValue<bool?> IsEnabled
        {
            get { return m_IsEnabled; }
        }

        public IValidatableValue<string> SoundFileName
        {
            get { return m_SoundFileName; }
        }

        public IValidatableValue<TSoundEffects?> SoundTriggerType
        {
            get { return m_SoundTriggerType; }
        }

        public ObservableCollection<string> AppropriateSoundFileNames
        {
            get { return m_AppropriateSoundFileNames; }
        }
        #endregion

        #region Overrides of object
        /// <summary>
        /// Two SoundTrigger objects with the same trigger id are equal even if their user ids
        /// differ; any other object falls back to the base comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            var soundTrigger = obj as SoundTrigger;

            if (soundTrigger != null)
                return soundTrigger.SoundTriggerId == SoundTriggerId;

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Matches Equals: triggers that compare equal share a hash, since both use only
            // SoundTriggerId.
            return SoundTriggerId.GetHashCode();
        }
        #endregion
        
        #region Overrides of UpdatableModel<CUser, IGkUserConfigurator>
        /// <summary>
        /// Returns null when either the user or its trigger with this id is missing, so the update
        /// stops.
        /// </summary>
        protected override IGkConfiguratorItem FetchItem(IGkConfigurator<CUser> ItemSource)
        {
            var user = ItemSource.FetchItem(UserId) as IGkUser;
            if (user == null) return null;

            var soundTrigger = user.GetSoundTrigger(SoundTriggerId);
            if (soundTrigger == null) return null;

            return soundTrigger;
        }

        protected override void UpdateData(IGkUserConfigurator ItemSource)
        {
            // An item that is not an IGkUserSoundTrigger also skips the update, and the previous
            // values stay.
            var soundTrigger = FetchItem(ItemSource) as IGkUserSoundTrigger;
            if (soundTrigger == null) return;

            soundTrigger.GetIsEnabled(m_IsEnabled);
            soundTrigger.GetSoundFileName(m_SoundFileName);
            soundTrigger.GetTrigger(m_SoundTriggerType);

            m_AppropriateSoundFileNames.UpdateList(soundTrigger.GetAppropriateSoundFileNames());
        }
        #endregion

        #region Methods
        public Result SetIsEnabled(bool? IsEnabled)
        {
            // A null flag is refused locally with ERR_BADARG, because the configurator call takes
            // a plain bool.
            if (IsEnabled == null)
                return Result.ERR_BADARG;

            // Passes the base Id together with SoundTriggerId so that the configurator can find
            // the trigger within its user.
            return m_GkUserConfigurator.SetSoundEffectIsEnabled(Id, SoundTriggerId, IsEnabled.Value);
        }

        public Result SetSoundFileName(string SoundFileName)
        {
            return m_GkUserConfigurator.SetSoundEffectSoundFileName(Id, SoundTriggerId, SoundFileName);
        }
        #endregion
    }
}
