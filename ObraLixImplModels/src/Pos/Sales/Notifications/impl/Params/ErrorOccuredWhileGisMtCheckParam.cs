/*
 * Carries the purchase id, error result and error message of a notification raised when a GisMt
 * check hits an error. UpdateImpl refreshes all three from the source's parameter block.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli.Log;


namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	// ================================================================================

	public class ErrorOccuredWhileGisMtCheckParam : ParamsBase, IErrorOccuredWhileGisMtCheckParam
	{
		// --------------------------------------------------------------------------------

		public ErrorOccuredWhileGisMtCheckParam( IBasketNotification Notification, VelveTo.SalesManager.IGkBasketNotifications GkBasketNotification, ILog Log ) :
			base( Notification, GkBasketNotification, Log )
		{
		}
		readonly EditableValue<Id<CPurchase>> m_PurchaseId = new EditableValue<Id<CPurchase>>();
		/// <summary>
		/// Result is a value type held as nullable here, so the holder can also carry null.
		/// </summary>
		readonly ValidatableValue<Result?> m_ErrorResult = new ValidatableValue<Result?>();
		readonly ValidatableValue<string> m_ErrorMessage = new ValidatableValue<string>();

		/// <summary>
		/// The notification interface is written with its full namespace because this file does not
		/// import VelveTo.SalesManager.
		/// </summary>
		protected override void UpdateImpl( VelveTo.SalesManager.IGkBasketNotifications GkBasketNotification )
		{
			IGkErrorOccuredWhileGisMtCheckParams GkParams = GkBasketNotification.GetErrorOccuredWhileGisMtCheckParam();
			// A missing block leaves the previous id, result and message in place. Otherwise all
			// three are replaced together.
			if( GkParams == null ) return;

			m_PurchaseId.Value = GkParams.GetPurchaseId();
			GkParams.GetErrorResult( m_ErrorResult );
			GkParams.GetErrorMessage( m_ErrorMessage );
		}

		// --------------------------------------------------------------------------------

		public IValue<Id<CPurchase>> PurchaseId { get { return m_PurchaseId; } }
		public IValue<Result?> ErrorResult { get { return m_ErrorResult; } }
		public IValue<string> ErrorMessage { get { return m_ErrorMessage; } }
	}

	// ================================================================================
}
