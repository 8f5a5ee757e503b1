/*
 * Wraps one version record and gives access to its entries by index. The single entry wrapper gets
 * this record's id and the requested index on every GetVersionEntry call.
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
    partial class CVersionCli : VelveTo.Configurator.impl.HotKeyItemBase, IGkVersion
    {
        private unsafe Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* m_NativeConfigurator;
        CVersionEntryCli m_VersionEntry;

        Id<CMisc> m_Id;
        CAgentConfiguratorCli m_Configurator;

        public void SetId(Id<CMisc> Id)
        {
            m_Id = Id;
        }
        public virtual Id<CMisc> GetId()
        {
            return m_Id;
        }
        public virtual IGkVersionEntry GetVersionEntry(UInt32 Index)
        {
            // The index is passed on unchecked. For example, index 0 on record 5 makes the shared
            // entry address entry 0 of record 5 until the next call.
            m_VersionEntry.SetIndex(m_Id, Index);
            return m_VersionEntry;
        }
    }
}
