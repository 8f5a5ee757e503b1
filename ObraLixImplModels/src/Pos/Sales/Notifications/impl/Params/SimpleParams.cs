/*
 * Base for message notifications: reads the notification kind and message code, then turns the
 * kind into four boolean flags. UpdateImpl is sealed and sets these common values first. It then
 * calls UpdateSpecificData, the only hook a subclass gets, which is empty by default.
 */
using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	public abstract class SimpleParams : ParamsBase, ISimpleParams
	{
		protected SimpleParams(ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification,
		                       IGkBasketNotifications GkBasketNotification, ILog Log)
			: base(Notification, GkBasketNotification, Log)
		{
		}
		
		public IValue<TNotificationMessageCodes> MessageCode
		{
			get
			{
				return m_MessageCode;
			}
		}
		
		public IValue<bool?> IsWarning
		{
			get
			{
				return m_IsWarning;
			}
		}
		
		public IValue<bool?> IsError
		{
			get
			{
				return m_IsError;
			}
		}
		
		public IValue<bool?> IsQuestion
		{
			get
			{
				return m_IsQuestion;
			}
		}
		
		public IValue<bool?> IsConfirmation
		{
			get
			{
				return m_IsConfirmation;
			}
		}
		
		/// <summary>
		/// Sealed so a subclass cannot skip the common reads. Extra data belongs in
		/// UpdateSpecificData, which runs after the flags are set.
		/// </summary>
		sealed protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
		{
			GkBasketNotification.GetNotificationKind(m_NotificationKind);
			GkBasketNotification.GetMessageCode(m_MessageCode);
			// Each flag is true only for its own kind. For a kind outside these four, all four
			// flags are false.
			m_IsWarning.Value = m_NotificationKind.GetVal() == BasketNotificationKinds.MessageWarning;
			m_IsError.Value = m_NotificationKind.GetVal() == BasketNotificationKinds.MessageError;
			m_IsQuestion.Value = m_NotificationKind.GetVal() == BasketNotificationKinds.MessageQuestion;
			m_IsConfirmation.Value = m_NotificationKind.GetVal() == BasketNotificationKinds.MessageConfirmation;
			// Runs last, so an override can already read MessageCode and the flags.
			UpdateSpecificData(GkBasketNotification);
		}
		
		virtual protected void UpdateSpecificData(IGkBasketNotifications GkBasketNotification)
		{
		}
		
		private readonly ValidatableValue<BasketNotificationKinds> m_NotificationKind = new ValidatableValue<BasketNotificationKinds>();
		
		private readonly ValidatableValue<TNotificationMessageCodes> m_MessageCode = new ValidatableValue<TNotificationMessageCodes>();
		
		/// <summary>
		/// The flags are computed here and assigned through Value. The kind and message code are
		/// instead filled in by the source's own calls.
		/// </summary>
		private readonly DispatcherEditableValue<bool?> m_IsWarning = new DispatcherEditableValue<bool?>();
		
		private readonly DispatcherEditableValue<bool?> m_IsError = new DispatcherEditableValue<bool?>();
		
		private readonly DispatcherEditableValue<bool?> m_IsQuestion = new DispatcherEditableValue<bool?>();
		
		private readonly DispatcherEditableValue<bool?> m_IsConfirmation = new DispatcherEditableValue<bool?>();
	}
}
