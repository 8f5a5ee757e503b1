/*
 * Wraps one IGkVersionEntry as three values: version number, user comment and creation time. The
 * entry fills these once, through Init in the constructor. A null entry leaves all three at their
 * defaults, and later changes in the source are not seen, because nothing calls Init again.
 */
using System;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.Version;
using ObraLix.Models.Configuration.Version;

namespace ObraLixImpl.Models.Configuration.Version.impl
{
    public class VersionEntry : IVersionEntry
    {
        private readonly ValidatableValue<uint?> m_Version = new ValidatableValue<uint?>();
        private readonly ValidatableValue<string> m_UserComment = new ValidatableValue<string>();
        private readonly ValidatableValue<DateTime?> m_CreationTime = new ValidatableValue<DateTime?>();

        public VersionEntry(IGkVersionEntry Entry)
        {
            Init(Entry);
        }

        private void Init(IGkVersionEntry Entry)
        {
            if (Entry == null)
                return;

            // Each call hands the entry a holder to fill instead of taking a returned value.
            Entry.GetCreationTime(m_CreationTime);
            Entry.GetUserComment(m_UserComment);
            Entry.GetVersion(m_Version);
        }

        public IValue<uint?> Version
        {
            get { return m_Version; }
        }

        public IValue<string> UserComment
        {
            get { return m_UserComment; }
        }

        public IValue<DateTime?> CreationTime
        {
            get { return m_CreationTime; }
        }
    }
}
