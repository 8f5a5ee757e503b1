namespace ObraLixImpl.Models.ModulesAgent.ArchiveManager.impl
{
    using System;

    using Catel;
    using Catel.Data;

    using CoreCli;
    using CoreCli.Log;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using VelveTo.ModulesAgent.ArchiveManager;

    using ObraLix.Models.ModulesAgent.ArchiveManager;

    using ObraLixImpl.Models.Common.impl;

    /// <summary>
    /// Defines the <see cref="Archive" />
    /// </summary>
    internal class Archive : UpdatableModel<CGkArchive, IGkArchiveManager>, IArchive
    {
        /// <summary>
        /// the managery
        /// </summary>
        private readonly IGkArchiveManager m_GkArchiveManager;

        /// <summary>
        /// Gets the <see cref="ILog" />
        /// </summary>
        private ILog m_Log;

        #region Properties Property Methods

        /// <summary>
        /// backing filed for <see cref="ArchiveCreateTime" />
        /// </summary>
        private readonly ValidatableValue<DateTime?> m_ArchiveCreateTime = new ValidatableValue<DateTime?>();

        /// <summary>
        /// backing filed for <see cref="ArchiveComment" />
        /// </summary>
        private readonly ValidatableValue<string> m_ArchiveComment = new ValidatableValue<string>();

        /// <summary>
        /// backing filed for <see cref="GkLicenceKey" />
        /// </summary>
        private readonly ValidatableValue<string> m_GkLicenceKey = new ValidatableValue<string>();

        /// <summary>
        /// backing filed for <see cref="DisplayStatus" />
        /// </summary>
        private readonly ValidatableValue<Result?> m_DisplayStatus = new ValidatableValue<Result?>();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Archive"/> class.
        /// </summary>
        public Archive(Id<CGkArchive> Id, IGkArchiveManager GkArchiveManager, ILog Log)
            : base(Id, GkArchiveManager)
        {
            Argument.IsNotNull(() => GkArchiveManager);
            Argument.IsNotNull(() => Log);

            m_GkArchiveManager = GkArchiveManager;
            m_Log = Log;

            Update();
        }

        /// <summary>
        /// <see cref="UpdatableModel{TModelKey,TModelSuperManager}.UpdateImpl" />
        /// </summary>
        protected override void UpdateImpl(IGkArchiveManager GkArchiveManager)
        {
            var gkArchive = GkArchiveManager.GetGkArchive(Id);

            gkArchive.GetArchiveCreateTime(m_ArchiveCreateTime);
            gkArchive.GetArchiveComment(m_ArchiveComment);
            gkArchive.GetGkLicenceKey(m_GkLicenceKey);
            gkArchive.GetDisplayStatus(m_DisplayStatus);
        }

        public Result RestoreFromArchive()
        {
            return m_GkArchiveManager.GkRestoreFromArchive(Id);
        }

        #region Properties

        /// <summary>
        /// <see cref="IArchive.ArchiveCreateTime" />
        /// </summary>
        public IValue<DateTime?> ArchiveCreateTime
        {
            get { return m_ArchiveCreateTime; }
        }

        /// <summary>
        /// <see cref="IArchive.ArchiveComment" />
        /// </summary>
        public IValue<string> ArchiveComment
        {
            get { return m_ArchiveComment; }
        }

        /// <summary>
        /// <see cref="IArchive.GkLicenceKey" />
        /// </summary>
        public IValue<string> GkLicenceKey
        {
            get { return m_GkLicenceKey; }
        }

        /// <summary>
        /// <see cref="IArchive.DisplayStatus" />
        /// </summary>
        public IValue<Result?> DisplayStatus
        {
            get { return m_DisplayStatus; }
        }

        #endregion
    }
}
