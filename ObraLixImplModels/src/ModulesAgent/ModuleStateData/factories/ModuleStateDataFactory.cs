/*
 * Builds module state data objects tied to a module id and a GkModuleStateDataManager, handing
 * each one the log prepared in the constructor. The index overload looks up the module through the
 * manager and then delegates to the id overload.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.ModulesAgent;
using VelveTo.ModulesAgent.ModuleStateData;
using ObraLix.Models.ModulesAgent.CertificateGuard;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.Models.ModulesAgent.ModuleStateData.factories;
using ObraLix.Models.Sys;

namespace ObraLixImpl.Models.ModulesAgent.ModuleStateData.factories
{
    /// <summary>
    /// Фабрика фабрик
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ModuleStateDataFactory : IModuleStateDataFactory
    {
        private readonly ILog m_Log;

        public ModuleStateDataFactory(ILog Log)
        {
            // A null log is rejected here, before DuplicateAdd is called on it.
            Catel.Argument.IsNotNull("Log", Log);
            // Items receive this derived log, not the one passed in.
            m_Log = Log.DuplicateAdd("ModulesAgent.ModuleStateData");
        }

        public IModuleStateData CreateItem(Id<CModule> ModuleId, IGkModuleStateDataManager GkModuleStateDataManager)
        {
            return new impl.ModuleStateData(ModuleId, GkModuleStateDataManager, m_Log);
        }

        public IModuleStateData CreateItem(uint Index, IGkModuleStateDataManager GkModuleStateDataManager)
        {
            var states = GkModuleStateDataManager.GetGkModule(Index);
            // When the manager finds no module for Index, the item still gets created, using
            // default(Id<CModule>) as its id.
            return states == null ? CreateItem(default(Id<CModule>), GkModuleStateDataManager) : CreateItem(states.GetModuleId(), GkModuleStateDataManager);
        }
    }
}
