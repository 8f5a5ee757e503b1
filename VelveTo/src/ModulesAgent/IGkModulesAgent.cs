/*
 * Declares the modules agent: an IGkAgent fed with ModulesAgentUpdateArgs that takes user, token
 * and work-place ids and hands out managers for module state, certificates, auto-update and
 * archives.
 */
namespace VelveTo.ModulesAgent
{   using System;
    using CoreCli;

    using CoreCs.BaseTypes;

    using VelveTo.ModulesAgent.ArchiveManager;
    using VelveTo.ModulesAgent.CertificateGuard;
    using VelveTo.ModulesAgent.ModuleStateData;

    public interface IGkModulesAgent
        : IGkAgent<ModulesAgentUpdateArgs>
    {
        void SetupUserInfo(Id<CUser> UserId, Id<CUserToken> UserToken, Id<CWorkPlace> WorkPlaceId);

        IGkModuleStateDataManager GetGkModuleStateDataManager();

        IGkCertificateGuard GetCertificateGuard();

        VelveTo.ModulesAgent.IGkAutoUpdateManager GetAutoUpdateManager();

        VelveTo.ModulesAgent.ArchiveManager.IGkArchiveManager GetArchiveManager();
    }

    


}
