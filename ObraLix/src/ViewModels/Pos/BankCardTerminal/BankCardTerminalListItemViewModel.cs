/*
 * Wraps one bank card terminal for a list row, forwarding its id, protocol, number, user comment
 * and state straight from the terminal on every read.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using ObraLix.Models.Pos.BankCardTerminal;

namespace ObraLix.ViewModels.Pos.BankCardTerminal
{
    public class BankCardTerminalListItemViewModel : GkViewModelBase
    {
        #region Fields
        private readonly ILog m_Log;
        private readonly IBankCardTerminal m_BankCardTerminal;
        #endregion

        #region xtor
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="BankCardTerminal"></param>
        /// <param name="Log"></param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public BankCardTerminalListItemViewModel(IBankCardTerminal BankCardTerminal, ILog Log)
        {
            // The log is validated first because CreateLog and the trace region use it. The
            // terminal is checked next so the properties can dereference it without checks of
            // their own.
            Argument.IsNotNull("Log", Log);
            m_Log = CreateLog(Log);
            using (m_Log.TraceRegion("ctor"))
            {
                Argument.IsNotNull("BankCardTerminal", BankCardTerminal);

                m_BankCardTerminal = BankCardTerminal;

            }
        }
        #endregion

        #region Properties
        public Id<CBankCardTerminal> Id
        {
            get { return m_BankCardTerminal.Id; }
        }

        public IValue<TBankCardTerminalProtocols?> BankCardTerminalProtocol
        {
            get { return m_BankCardTerminal.BankCardTerminalProtocol; }
        }

        /// <summary>
        /// Exposed under the name Num while reading the terminal's BankCardTerminalNum.
        /// </summary>
        public IValue<Num<CBankCardTerminal>> Num
        {
            get { return m_BankCardTerminal.BankCardTerminalNum; }
        }
        public IValue<string> BankCardTerminalUserComment
        {
            get { return m_BankCardTerminal.BankCardTerminalUserComment; }
        }

        public IValue<VelveTo.SalesManager.BankCardTerminalManager.TBankCardTerminalState?> BankCardTerminalState
        {
            get { return m_BankCardTerminal.BankCardTerminalState; }
        }
        #endregion
    }
}
