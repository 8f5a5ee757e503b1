/*
 * Represents one archive to managed callers by holding an archive id and a log. The archive
 * manager creates a single instance and overwrites its id through SetId before each hand-out, so
 * GetArchiveId reports the id set most recently.
 */
using VelveTo.ModulesAgent;
using Selsavio;

namespace VelveTo.ModulesAgent.ArchiveManager.impl
{
    partial class CArchiveCli : IGkArchive
    {
        public CArchiveCli(CArchiveManagerCli ArchiveManager, CoreCli.Log.IGkLog Log)
        {
            m_Log = Log.Duplicate("CArchiveCli");
            m_ArchiveManager = ArchiveManager;
        }

        public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkArchive> ArchiveId)
        {
            m_Id = ArchiveId;
        }

        public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkArchive> GetArchiveId()
        {
            return m_Id;
        }

        private CoreCli.Log.IGkLog m_Log;
        private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkArchive> m_Id;
        private CArchiveManagerCli m_ArchiveManager;
    }
}
