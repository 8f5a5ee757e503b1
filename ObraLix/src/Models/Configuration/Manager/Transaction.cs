/*
 * Wraps one begin/end pair on an ITransactionControl so that a using block closes it: the
 * constructor begins the transaction and Dispose ends it. The results of both calls are kept in
 * properties, and a failure is only logged as a warning, never thrown.
 */
using Catel;
using CoreCli;
using CoreCli.Log;

namespace ObraLix.Models.Configuration.Manager
{
    public class Transaction : System.IDisposable
    {
        private readonly ITransactionControl m_TransactionControl;
        private readonly ILog m_Log;

        public Transaction(ITransactionControl TransactionControl, ILog Log)
        {
            Argument.IsNotNull("TransactionControl", TransactionControl);
            Argument.IsNotNull("Log", Log);

            m_TransactionControl = TransactionControl;
            m_Log = Log;

            BeginTransactionResult = m_TransactionControl.BeginTransaction();

            // A Result that tests true counts as success, and nothing is logged.
            if (BeginTransactionResult)
            {
                return;
            }
            // The warning text is formatted and written only when the log has the warning level
            // enabled.
            if (Logs.IsWarning(m_Log))
            {
                Logs.Warning(m_Log, "BeginTransaction failed: {0}", BeginTransactionResult);
            }
        }

        public Result BeginTransactionResult { get; private set; }

        public Result EndTransactionResult { get; private set; }

        public void Dispose()
        {
            // Runs whether or not the begin succeeded, so callers that care must check
            // BeginTransactionResult themselves.
            EndTransactionResult = m_TransactionControl.EndTransaction();

            if (EndTransactionResult)
            {
                return;
            }
            if (Logs.IsWarning(m_Log))
            {
                Logs.Warning(m_Log, "EndTransaction failed: {0}", EndTransactionResult);
            }
        }
    }
}
