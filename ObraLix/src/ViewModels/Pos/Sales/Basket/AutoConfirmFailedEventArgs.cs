using System;
using ObraLix.Models.Pos.Sales.Notifications;
using VelveTo.SalesManager.BasketManager;
using CoreCli;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
  #region EVENT ARGS

  public class AutoConfirmFailedEventArgs : EventArgs
  {
    /// <summary>
    /// Инициализирует экземпляр класса <see cref="AutoConfirmFailedEventArgs" />.
    /// </summary>
    /// <param name="Notification">Нотификейшн.</param>
    /// <param name="Button">Кнопка.</param>
    /// <param name="ConfirmationResult">Результат подтверждения.</param>
    /// <param name="NotificationId">Идентификатор нотификейшна.</param>
    public AutoConfirmFailedEventArgs(IBasketNotification Notification,
      TSalesBasketNotifyConfirmButtons Button,
      Result ConfirmationResult,
      Id<CMisc> NotificationId)
    {
      this.Notification = Notification;
      this.ConfirmationResult = ConfirmationResult;
      this.NotificationId = NotificationId;
      this.Button = Button;
    }

    /// <summary>
    /// Gets the notification identifier.
    /// </summary>
    /// <value>The notification identifier.</value>
    public Id<CMisc> NotificationId { get; private set; }

    /// <summary>
    /// Gets the notification.
    /// </summary>
    /// <value>The notification.</value>
    public IBasketNotification Notification { get; private set; }

    /// <summary>
    /// Получает результат подтверждения.
    /// </summary>
    /// <value>The result of confirmation.</value>
    public Result ConfirmationResult { get; private set; }
    
    /// <summary>
    /// Gets the button.
    /// </summary>
    /// <value>The button.</value>
    public TSalesBasketNotifyConfirmButtons Button { get; private set; }
  }

  #endregion
}
