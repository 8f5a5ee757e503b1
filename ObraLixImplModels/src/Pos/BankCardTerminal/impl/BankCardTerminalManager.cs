/*
 * Manages bank card terminal models on top of ManagerBase, with the VelveTo sales terminal manager
 * as the data source. Fetches by id or by index go through the injected factory. Each built item
 * also receives a log obtained from this manager's log through DuplicateAdd with the
 * "BankCardTerminal" tag. The count is read from the sales manager on each call.
 */
namespace ObraLixImpl.Models.Pos.BankCardTerminal.impl
{
internal class BankCardTerminalManager :
    ObraLixImpl.Models.Common.impl.ManagerBase<
        ObraLix.Models.Pos.BankCardTerminal.IBankCardTerminal,
        CoreCs.BaseTypes.CBankCardTerminal>,
    ObraLix.Models.Pos.BankCardTerminal.IBankCardTerminalManager
{
    #region Construction and destruction
    public BankCardTerminalManager(
        VelveTo.SalesManager.BankCardTerminalManager.IGkSalesBankCardTerminalManager GkSalesBankCardTerminalManager,
        ObraLix.Models.Pos.BankCardTerminal.factories.IBankCardTerminalFactory BankCardTerminalFactory,
        CoreCs.Services.IDispatcherService DispatcherService,
        CoreCli.Log.ILog Log
    )
        : base(GkSalesBankCardTerminalManager, DispatcherService, Log)
    {
        // Log is not checked here; it is passed to the base and stored for GetBankCardTerminalLog,
        // which calls it on every fetch.
        Catel.Argument.IsNotNull("GkSalesBankCardTerminalManager", GkSalesBankCardTerminalManager);
        Catel.Argument.IsNotNull("BankCardTerminalFactory", BankCardTerminalFactory);

        m_GkSalesBankCardTerminalManager = GkSalesBankCardTerminalManager;
        m_BankCardTerminalFactory = BankCardTerminalFactory;
        m_Log = Log;
    }
    #endregion


    #region Managing
    public override ObraLix.Models.Pos.BankCardTerminal.IBankCardTerminal FetchItem(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id)
    {
        return m_BankCardTerminalFactory.CreateItem(Id, m_GkSalesBankCardTerminalManager, GetBankCardTerminalLog());
    }

    public override ObraLix.Models.Pos.BankCardTerminal.IBankCardTerminal FetchItem(uint Index)
    {
        // Index handling, including the default-id fallback when no terminal exists at that
        // position, is done in the factory.
        return m_BankCardTerminalFactory.CreateItem(Index, m_GkSalesBankCardTerminalManager, GetBankCardTerminalLog());
    }

    public override uint GetItemsCount()
    {
        return m_GkSalesBankCardTerminalManager.GetBankCardTerminalsCount();
    }

    /// <summary>
    /// Called once per fetch, so every created item receives the result of its own DuplicateAdd
    /// call.
    /// </summary>
    private CoreCli.Log.ILog GetBankCardTerminalLog()
    {
        return m_Log.DuplicateAdd("BankCardTerminal");
    }
    #endregion


    #region Private members
    private readonly VelveTo.SalesManager.BankCardTerminalManager.IGkSalesBankCardTerminalManager m_GkSalesBankCardTerminalManager;
    private readonly ObraLix.Models.Pos.BankCardTerminal.factories.IBankCardTerminalFactory m_BankCardTerminalFactory;
    private readonly CoreCli.Log.ILog m_Log;
    #endregion
}
}
