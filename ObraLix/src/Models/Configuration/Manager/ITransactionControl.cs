/*
 * Begins and ends a transaction, with an observable nullable flag showing whether one is in
 * progress.
 */
namespace ObraLix.Models.Configuration.Manager {
	using CoreCli;
	using CoreCs.Values.common.Value;

	public interface ITransactionControl {
		IValue<bool?> TransactionInProgress { get; }

		Result BeginTransaction();
		Result EndTransaction();
	}
}
