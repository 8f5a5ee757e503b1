/*
 * Builds an IBankCardTerminal from the sales bank card terminal manager interface and a log,
 * locating the terminal either by its CBankCardTerminal id or by a uint index.
 */
using System;
using VelveTo.SalesManager.BankCardTerminalManager;
using CoreCs.BaseTypes;
using CoreCli.Log;

namespace ObraLix.Models.Pos.BankCardTerminal.factories
{
  public interface IBankCardTerminalFactory
  {
    IBankCardTerminal CreateItem(Id<CBankCardTerminal> BankCardTerminalId,
                                 IGkSalesBankCardTerminalManager GkSalesBankCardTerminalManager,
                                 ILog Log);
    IBankCardTerminal CreateItem(uint Index,
                                 IGkSalesBankCardTerminalManager GkSalesBankCardTerminalManager,
                                 ILog Log);
  }
}
