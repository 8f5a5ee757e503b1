/*
 * Exposes module state data as a managed collection on top of the shared ManagerBase, with the
 * VelveTo-side Gk manager as the source of the data. Each fetch, by id or by index, is passed to
 * the injected factory along with the Gk manager, and the factory builds the item. The item count
 * is read from the Gk manager on every call rather than cached here.
 */
namespace ObraLixImpl.Models.ModulesAgent.ModuleStateData.impl
{
internal class ModuleStateDataManager :
    ObraLixImpl.Models.Common.impl.ManagerBase<
        ObraLix.Models.ModulesAgent.ModuleStateData.IModuleStateData,
        CoreCs.BaseTypes.CModule>,
    ObraLix.Models.ModulesAgent.ModuleStateData.IModuleStateDataManager
{
    #region Construction and destruction
    public ModuleStateDataManager(
        VelveTo.ModulesAgent.ModuleStateData.IGkModuleStateDataManager GkModuleStateDataManager,
        ObraLix.Models.ModulesAgent.ModuleStateData.factories.IModuleStateDataFactory ModuleStateDataFactory,
        CoreCs.Services.IDispatcherService DispatcherService,
        CoreCli.Log.ILog Log
    )
        : base(GkModuleStateDataManager, DispatcherService, Log)
    {
        // Only the two dependencies this class keeps are checked here; DispatcherService and Log
        // go to the base constructor alone.
        Catel.Argument.IsNotNull("GkModuleStateDataManager", GkModuleStateDataManager);
        Catel.Argument.IsNotNull("ModuleStateDataFactory", ModuleStateDataFactory);

        m_GkModuleStateDataManager = GkModuleStateDataManager;
        m_ModuleStateDataFactory = ModuleStateDataFactory;
    }
    #endregion


    #region Managing
    public override ObraLix.Models.ModulesAgent.ModuleStateData.IModuleStateData FetchItem(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> ModuleId)
    {
        // The Gk manager is handed to the factory so the built item can reach the underlying state
        // data for this module id.
        return m_ModuleStateDataFactory.CreateItem(ModuleId, m_GkModuleStateDataManager);
    }

    public override ObraLix.Models.ModulesAgent.ModuleStateData.IModuleStateData FetchItem(uint Index)
    {
        // The factory resolves the position to an item; how an unknown index is handled is up to
        // the factory.
        return m_ModuleStateDataFactory.CreateItem(Index, m_GkModuleStateDataManager);
    }

    public override uint GetItemsCount()
    {
        // Whatever range the base uses for index fetches comes from this live count.
        return m_GkModuleStateDataManager.GetGkModulesCount();
    }
    #endregion


    #region Internal methods
    protected override void SyncItemsImpl(ObraLix.Models.Common.ItemsSourceUpdateArgs ItemsSourceUpdateArgs)
    {
    }
    #endregion


    #region Private members
    private readonly VelveTo.ModulesAgent.ModuleStateData.IGkModuleStateDataManager m_GkModuleStateDataManager;
    private readonly ObraLix.Models.ModulesAgent.ModuleStateData.factories.IModuleStateDataFactory m_ModuleStateDataFactory;
    #endregion
}
}
