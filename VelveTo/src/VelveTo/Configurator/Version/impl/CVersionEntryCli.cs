/*
 * Addresses one entry of a version record by the record's id and an unsigned index. The owning
 * version wrapper sets both together through SetIndex. The entry keeps its own native versions
 * configurator pointer and agent configurator.
 */
using System;

using LibCoreCli;
using VelveTo.Common;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.BaseTypes;
using CoreCs;
using CoreCli;

using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.Version.impl
{
    partial class CVersionEntryCli : IGkVersionEntry
    {
        private unsafe Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* m_NativeConfigurator;

        Id<CMisc> m_VersionId;
        UInt32 m_Index;

        CAgentConfiguratorCli m_Configurator;

        /// <summary>
        /// The two values are always set together, so the record id and the index never come from
        /// different calls.
        /// </summary>
        public void SetIndex(Id<CMisc> VersionId, UInt32 Index)
        {
            m_VersionId = VersionId;
            m_Index = Index;
        }
    }
}
