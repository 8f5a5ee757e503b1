/*
 * Models the configuration version history. UpdateData fetches the version item by Id from the
 * source configurator, then rebuilds a list of VersionEntry wrappers and sets the current version
 * entry. Applying a stored version goes through the configurator, cast to IGkVersionConfigurator
 * in the constructor.
 */
using System;
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;
using VelveTo.Configurator.Version;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Version;
using ObraLixImpl.Models.Configuration.Common.impl;


namespace ObraLixImpl.Models.Configuration.Version.impl
{
    internal class Version : ConfiguratorModel<CMisc,IGkConfigurator<CMisc>>, IVersion
    {
        private readonly IGkVersionConfigurator m_VersionConfigurator;
        private readonly FastObservableCollection<IVersionEntry> m_VersionEntries = new FastObservableCollection<IVersionEntry>();
        private readonly ValidatableValue<IVersionEntry> m_CurrentVersion = new ValidatableValue<IVersionEntry>();

        public Version(Id<CMisc> Id, IGkConfigurator<CMisc> VersionConfigurator, ILog Log)
            : base(Id, VersionConfigurator, Log)
        {
            m_VersionConfigurator = VersionConfigurator as IGkVersionConfigurator;
        }

        public ObservableCollection<IVersionEntry> VersionEntries
        {
            get { return m_VersionEntries; }
        }

        public IValue<IVersionEntry> CurrentVersion
        {
            get { return m_CurrentVersion; }
        }

        /// <summary>
        /// Passes the arguments straight to the version configurator and returns its result
        /// unchanged.
        /// </summary>
        public CoreCli.Result ApplyConfigVersion(uint Version, string Password, string Comment)
        {
            return m_VersionConfigurator.ApplyConfigVersion(Version, Password, Comment);
        }

        // Update all data for this model
        protected override void UpdateData(IGkConfigurator<CMisc> ItemSource)
        {
            // Get the version
            var Version = ItemSource.FetchItem(Id) as IGkVersion;

            // This returns when the item is missing or is not an IGkVersion, leaving both the
            // entries and the current version as they were.
            if ( Version == null )
                return;

            // Get the number of version entries
            uint NVersions = Version.GetVersionCount();

            // Get the version entries
            m_VersionEntries.Clear();
            using (m_VersionEntries.SuspendChangeNotifications())
            {
                // Reads indices 0 to NVersions-2; for example, with NVersions 4, entries 0, 1 and
                // 2 are added. With NVersions 0, the uint subtraction wraps and the int cast gives
                // -1, so no entries are added.
                for (uint i=0; i<(int)(NVersions-1); ++i)
                {
                    var entry = Version.GetVersionEntry(i);
                    m_VersionEntries.Add(new VersionEntry(entry));
                }
            }

            // Get the overall version and info
            var Curr = Version.GetCurrentVersion();
            // With no current version, m_CurrentVersion keeps its previous value instead of being
            // cleared.
            if (Curr != null)
            {
                var CurrEntry = new VersionEntry(Curr);

                // Get the current version
                m_CurrentVersion.Value = CurrEntry;
            }
        }
    }
}
