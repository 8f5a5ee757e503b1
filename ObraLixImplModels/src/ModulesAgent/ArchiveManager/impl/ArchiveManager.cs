/*
 * Adapts an IGkArchiveManager to the ManagerBase item model. The item count comes from the
 * underlying manager, and each IArchive is built through the injected IArchiveFactory.
 * ManagerBase, given the same manager, dispatcher service and log, drives synchronisation, and
 * each SyncItemsImpl call refreshes the three manager-wide capability values. Creating archives,
 * removing them and cleaning up failed ones go straight to the underlying manager and return its
 * Result unchanged. They do not refresh the capability values; this class refreshes those only
 * from SyncItemsImpl.
 */
namespace ObraLixImpl.Models.ModulesAgent.ArchiveManager.impl
{
    using System;

    using Catel;
    using Catel.Data;

    using CoreCli;
    using CoreCli.Log;

    using CoreCs.BaseTypes;
    using CoreCs.Services;
    using CoreCs.Values.common.Value;

    using VelveTo.ModulesAgent.ArchiveManager;

    using ObraLix.Models.Common;
    using ObraLix.Models.ModulesAgent.ArchiveManager;
    using ObraLix.Models.ModulesAgent.ArchiveManager.factories;

    using ObraLixImpl.Models.Common.impl;

    /// <summary>
    /// Defines the <see cref="ArchiveManager" />
    /// </summary>
    internal class ArchiveManager : ManagerBase<IArchive, CGkArchive>, IArchiveManager
    {
        /// <summary>
        /// the managery
        /// </summary>
        private readonly IGkArchiveManager m_GkArchiveManager;

        /// <summary>
        /// the model factory
        /// </summary>
        private readonly IArchiveFactory m_ArchiveFactory;

        #region Properties Property Methods

        /// <summary>
        /// backing filed for <see cref="CanMakeGkArchive" />
        /// </summary>
        private readonly ValidatableValue<Result?> m_CanMakeGkArchive = new ValidatableValue<Result?>();

        /// <summary>
        /// backing filed for <see cref="CanRemoveGkArchive" />
        /// </summary>
        private readonly ValidatableValue<Result?> m_CanRemoveGkArchive = new ValidatableValue<Result?>();

        /// <summary>
        /// backing filed for <see cref="CanRestoreGasKitFromArchive" />
        /// </summary>
        private readonly ValidatableValue<Result?> m_CanRestoreGasKitFromArchive = new ValidatableValue<Result?>();


        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ArchiveManager"/> class.
        /// </summary>
        public ArchiveManager(IGkArchiveManager GkArchiveManager, IArchiveFactory ArchiveFactory, IDispatcherService DispatcherService, ILog Log)
            : base(GkArchiveManager, DispatcherService, Log)
        {
            // These checks run after the base constructor, which has already received
            // GkArchiveManager.
            Argument.IsNotNull(() => GkArchiveManager);
            Argument.IsNotNull(() => ArchiveFactory);

            m_GkArchiveManager = GkArchiveManager;
            m_ArchiveFactory = ArchiveFactory;
        }

        /// <summary>
        ///     <see cref="ManagerBase{TModel,TModelKey}.FetchItem(Id{TModelKey})">
        ///         ManagerBase
        ///     </see>
        /// </summary>
        public override IArchive FetchItem(Id<CGkArchive> ArchiveId)
        {
            // This class caches nothing, so each fetch asks the factory for an item, and with
            // ArchiveFactory that is a new Archive every time.
            return m_ArchiveFactory.CreateItem(ArchiveId, m_GkArchiveManager);
        }

        /// <summary>
        ///     <see cref="ManagerBase{TModel,TModelKey}.FetchItem(uint)"></see>
        /// </summary>
        public override IArchive FetchItem(uint Index)
        {
            // With ArchiveFactory, an index that matches no archive still produces an item rather
            // than null.
            return m_ArchiveFactory.CreateItem(Index, m_GkArchiveManager);
        }

        /// <summary>
        ///     <see cref="ManagerBase{TModel,TModelKey}.GetItemsCount()" />
        /// </summary>
        public override UInt32 GetItemsCount()
        {
            // The count is read live from the underlying manager on every call, not from a stored
            // list.
            return m_GkArchiveManager.GetGkArchivesCount();
        }

        /// <summary>
        ///     <see
        ///         cref="ManagerBase{TModel,TModelKey}.SyncItemsImpl(ItemsSourceUpdateArgs)" />
        /// </summary>
        protected override void SyncItemsImpl(ItemsSourceUpdateArgs ItemsSourceUpdateArgs)
        {
            // Items are not touched here; a sync refreshes only the manager-wide capability
            // values.
            Update();
        }

        /// <summary>
        /// обновить данные, относящиеся к менеджеру в целом
        /// </summary>
        private void Update()
        {
            // The underlying manager writes each answer into the passed value object instead of
            // returning it. The objects exposed by the properties are therefore updated in place,
            // and anyone holding them sees the new values.
            m_GkArchiveManager.CanMakeGkArchive(m_CanMakeGkArchive);
            m_GkArchiveManager.CanRemoveGkArchive(m_CanRemoveGkArchive);
            m_GkArchiveManager.CanRestoreGasKitFromArchive(m_CanRestoreGasKitFromArchive);
        }

        /// <summary>
        /// NewArchiveId is filled through the underlying manager's out parameter, and the returned
        /// Result is passed back as is.
        /// </summary>
        public Result MakeArchive(String ArchiveName, String ArchiveComment, out Id<CGkArchive> NewArchiveId)
        {
            return m_GkArchiveManager.MakeArchive(ArchiveName, ArchiveComment, out NewArchiveId);
        }

        public Result RemoveArchive(Id<CGkArchive> ArchiveId)
        {
            return m_GkArchiveManager.RemoveArchive(ArchiveId);
        }

        /// <summary>
        /// Both flags are passed through unchanged; the underlying manager decides which archives
        /// they select.
        /// </summary>
        public Result RemoveFailedArchives(Boolean IsRemoveWithError, Boolean IsRemoveUncomplete)
        {
            return m_GkArchiveManager.RemoveFailedArchives(IsRemoveWithError, IsRemoveUncomplete);
        }

        #region Properties

        /// <summary>
        /// <see cref="IArchiveManager.CanMakeGkArchive" />
        /// </summary>
        public IValue<Result?> CanMakeGkArchive
        {
            // The same object is returned on every call, so a consumer can keep it and observe
            // later refreshes.
            get { return m_CanMakeGkArchive; }
        }

        /// <summary>
        /// <see cref="IArchiveManager.CanRemoveGkArchive" />
        /// </summary>
        public IValue<Result?> CanRemoveGkArchive
        {
            get { return m_CanRemoveGkArchive; }
        }

        /// <summary>
        /// <see cref="IArchiveManager.CanRestoreGasKitFromArchive" />
        /// </summary>
        public IValue<Result?> CanRestoreGasKitFromArchive
        {
            get { return m_CanRestoreGasKitFromArchive; }
        }

        #endregion
    }
}
