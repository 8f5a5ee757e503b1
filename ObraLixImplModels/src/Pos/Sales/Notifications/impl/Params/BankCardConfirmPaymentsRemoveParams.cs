/*
 * Keeps the pay mode id and the list of bank card terminal ids for a payment-removal confirmation
 * notification in step with the notification source. UpdateImpl overrides the base hook and reads
 * the matching parameter block. It fills the pay mode holder in place, then edits the observable
 * terminal list by difference rather than rebuilding it, so bound views get per-item add and
 * remove events. Each change is traced through the base class Log and Prefix.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCs.Units.common.v2.concrete;


namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	// ================================================================================

	public class BankCardConfirmPaymentsRemoveParams : ParamsBase, IBankCardConfirmPaymentsRemoveParams
	{
		// --------------------------------------------------------------------------------

		public BankCardConfirmPaymentsRemoveParams( IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log ) :
			base( Notification, GkBasketNotification, Log )
		{
		}
		readonly ValidatableValue<Id<CPayMode>> m_PayModeId = new ValidatableValue<Id<CPayMode>>();
		readonly ObservableCollection<Id<CBankCardTerminal>> m_BankCardTerminals = new ObservableCollection<Id<CBankCardTerminal>>();

		// --------------------------------------------------------------------------------

		public IValue<Id<CPayMode>> PayModeId { get { return m_PayModeId; } }
		public ObservableCollection<Id<CBankCardTerminal>> BankCardTerminals { get { return m_BankCardTerminals; } }

		protected override void UpdateImpl( IGkBasketNotifications GkBasketNotification )
		{
			IGkBankCardConfirmPaymentsRemoveParams GkParams = GkBasketNotification.GetBankCardConfirmPaymentsRemoveParam();
			// With no parameter block, the previous pay mode and terminal list are left as they
			// were.
			if( GkParams == null ) return;

			GkParams.GetPayModeId( m_PayModeId );
			List<Id<CBankCardTerminal>> BankCardTerminalsNew = new List<Id<CBankCardTerminal>>();
			{
				for ( uint n = 0, n_ = GkParams.GetBankCardTerminalsCount(); n < n_; n++ )
				{
					Id<CBankCardTerminal> bankCardTerminalId = GkParams.GetBankCardTerminalId( n );
					// Ids that convert to false are dropped, so only ids passing this check reach
					// the list.
					if( bankCardTerminalId )
						BankCardTerminalsNew.Add( bankCardTerminalId );
				}
			}

			// Both diffs are taken against the list before it is edited, comparing terminals by
			// the id itself. For example, with [A, B] held and [B, C] read, the removal pass drops
			// A and C is then appended, leaving [B, C]. Existing entries keep their positions and
			// new ones go to the end.
			IList<Id<CBankCardTerminal>> removed = CoreCs.Tools.Data.DiffResolver.Removed( m_BankCardTerminals, BankCardTerminalsNew, i => i );
			IList<Id<CBankCardTerminal>> added = CoreCs.Tools.Data.DiffResolver.Added( m_BankCardTerminals, BankCardTerminalsNew, i => i );

			foreach ( Id<CBankCardTerminal> terminalId in removed )
			{
				m_BankCardTerminals.Remove( terminalId );
				if( Log.IsTrace() ) Log.Trace( Prefix, "BankCardTerminal {0} removed from list", terminalId );
			}

			foreach ( Id<CBankCardTerminal> terminalId in added )
			{
				m_BankCardTerminals.Add( terminalId );
				if( Log.IsTrace() ) Log.Trace( Prefix, "BankCardTerminal {0} added to list", terminalId );
			}
		}
	}

	// ================================================================================
}
