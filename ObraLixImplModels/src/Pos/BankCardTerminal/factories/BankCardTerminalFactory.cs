/*
 * Builds BankCardTerminal model objects, either from a terminal id or from a position in the
 * VelveTo sales terminal manager. The index overload looks the terminal up, takes its id and then
 * reuses the id overload, so both paths end in the same constructor call.
 */
namespace ObraLixImpl.Models.Pos.BankCardTerminal.factories
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class BankCardTerminalFactory : ObraLix.Models.Pos.BankCardTerminal.factories.IBankCardTerminalFactory
{
    public ObraLix.Models.Pos.BankCardTerminal.IBankCardTerminal CreateItem(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> BankCardTerminalId, VelveTo.SalesManager.BankCardTerminalManager.IGkSalesBankCardTerminalManager GkSalesBankCardTerminalManager, CoreCli.Log.ILog Log)
    {
        return new ObraLixImpl.Models.Pos.BankCardTerminal.impl.BankCardTerminal(BankCardTerminalId, GkSalesBankCardTerminalManager, Log);
    }


    public ObraLix.Models.Pos.BankCardTerminal.IBankCardTerminal CreateItem(uint Index, VelveTo.SalesManager.BankCardTerminalManager.IGkSalesBankCardTerminalManager GkSalesBankCardTerminalManager, CoreCli.Log.ILog Log)
    {
        VelveTo.SalesManager.BankCardTerminalManager.IGkBankCardTerminal oGkBankCardTerminal = GkSalesBankCardTerminalManager.GetBankCardTerminal(Index);

        // If the manager returns null for the index, the item is still built, but with a default
        // id. For example, an index the manager cannot resolve yields a terminal carrying
        // default(Id) instead of a null result.
        if(oGkBankCardTerminal == null)
        {
            return CreateItem(default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal>), GkSalesBankCardTerminalManager, Log);
        }

        return CreateItem(oGkBankCardTerminal.GetId(), GkSalesBankCardTerminalManager, Log);
    }
}
}
