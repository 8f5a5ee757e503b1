using CoreCs.BaseTypes;
using VelveTo.ModulesAgent.CertificateGuard;

// Members of the modules agent's managers that hand out an item by its index or read a state kind.
namespace VelveTo.ModulesAgent.ArchiveManager.impl
{
    partial class CArchiveManagerCli
    {
        public virtual unsafe IGkArchive GetGkArchive(uint Index)
        {
            return GetGkArchive(new Id<CGkArchive>(Module1.ArchivesListGetArchiveIdByIndex(GetArchivesList(), Index)));
        }
    }
}

namespace VelveTo.ModulesAgent.ModuleStateData.impl
{
    partial class CGkModuleStateDataManagerCli
    {
        public virtual unsafe IGkModuleStateData GetGkModule(uint Index)
        {
            return GetGkModule(new Id<CModule>(Module1.ModulesStateListGetModuleIdByIndex(GetNativeModulesList(), Index)));
        }
    }
}

namespace VelveTo.ModulesAgent.CertificateGuard.impl
{
    partial class CCertificateGuardCli
    {
        public virtual unsafe TActivationState GetCurrentActivationState()
        {
            return (TActivationState)Module1.CertificateGuardGetCurrentActivationState(m_Manager);
        }
    }
}

namespace VelveTo.ModulesAgent.ArchiveManager.impl
{
    partial class CArchiveManagerCli
    {
        private unsafe void ReleaseNative()
        {
            if (m_ArchivesList != null)
            {
                Module1.DeleteArchivesList(m_ArchivesList, 1u);
                m_ArchivesList = null;
            }
        }
    }
}

namespace VelveTo.ModulesAgent.ModuleStateData.impl
{
    partial class CGkModuleStateDataManagerCli
    {
        private unsafe void ReleaseNative()
        {
            if (m_NativeModulesList != null)
            {
                Module1.DeleteModulesStateList(m_NativeModulesList, 1u);
                m_NativeModulesList = null;
            }
        }
    }
}

namespace VelveTo.ModulesAgent.CertificateGuard.impl
{
    partial class CCertificateGuardCli
    {
        /// <summary>The modules agent hands on the activation notices of the core service.</summary>
        internal void ActivationStateUpdated(TActivationState OldState, TActivationState NewState)
        {
            raise_ActivationStateChanged(this, new ActivationStateChangedEventArgs(OldState, NewState));
        }

        internal void ActivationResultReceived(CoreCli.Result ActivationResult)
        {
            raise_GotActivationResult(this, new GotActivationResultEventArgs(ActivationResult));
        }
    }
}
