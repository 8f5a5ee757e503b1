/*
 * Builds Archive models for an archive manager, either from a known archive id or from a position
 * index looked up through the given IGkArchiveManager. Every Archive created here receives the
 * same log, which is derived once in the constructor.
 */
namespace ObraLixImpl.Models.ModulesAgent.ArchiveManager.factories
{
    using System.Diagnostics.CodeAnalysis;

    using Catel;

    using CoreCli.Log;

    using CoreCs.BaseTypes;

    using VelveTo.ModulesAgent.ArchiveManager;

    using ObraLix.Models.ModulesAgent.ArchiveManager;
    using ObraLix.Models.ModulesAgent.ArchiveManager.factories;

    using ObraLixImpl.Models.ModulesAgent.ArchiveManager.impl;

    /// <summary>
    /// Defines the <see cref="ArchiveFactory" /> class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ArchiveFactory : IArchiveFactory
    {
        /// <summary>
        /// manager logger
        /// </summary>
        private readonly ILog m_Log;

        public ArchiveFactory(ILog Log)
        {
            Argument.IsNotNull(() => Log);

            // The derived log is kept for the factory's lifetime and handed to each Archive it
            // creates.
            m_Log = Log.DuplicateAdd("ModulesAgent.Archive");
        }


        /// <summary>
        ///     <see cref="IArchiveFactory.CreateItem(Id{CGkArchive},IGkArchiveManager)"></see>
        /// </summary>
        public IArchive CreateItem(Id<CGkArchive> ArchiveId, IGkArchiveManager GkArchiveManager)
        {
            return new Archive(ArchiveId, GkArchiveManager, m_Log);
        }

        /// <summary>
        ///     <see cref="IArchiveFactory.CreateItem"></see>
        /// </summary>
        public IArchive CreateItem(uint Index, IGkArchiveManager GkArchiveManager)
        {
            // The index is only used to resolve an archive id; the Archive then reads its own data
            // by that id when it is constructed.
            var gkArchive = GkArchiveManager.GetGkArchive(Index);
            // An index with no matching archive still yields an Archive, built with a
            // default-constructed id rather than returning null.
            if (gkArchive == null)
            {
                return CreateItem(new Id<CGkArchive>(), GkArchiveManager);
            }

            return CreateItem(gkArchive.GetArchiveId(), GkArchiveManager);
        }
    }
}
