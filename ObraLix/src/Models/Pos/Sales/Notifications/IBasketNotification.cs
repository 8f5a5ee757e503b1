using System;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.SalesManager;

using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Pos.Sales.Notifications
{
    /* Представление для оповещения, приходящего в конкретную корзину программы ГК. */
    public interface IBasketNotification
    {
        IBasket Basket { get; }		// Корзина

        IValue<Id<CMisc>> NotificationId { get; }	// Id оповещения (необязательный параметр)

        IValue<bool> IsButtonOk { get; }			// Нужно ли отображать кнопку "Ok" для данного оповещения
        IValue<bool> IsButtonCancel { get; }		// Нужно ли отображать кнопку "Cancel" для данного оповещения
        IValue<bool> IsButtonYes { get; }       	// Нужно ли отображать кнопку "Yes" для данного оповещения
        IValue<bool> IsButtonNo { get; }    	    // Нужно ли отображать кнопку "No" для данного оповещения
        IValue<bool> IsButtonConfirm { get; }       // Нужно ли отображать кнопку "Confirm" для данного оповещения
        IValue<bool> IsFocusOk { get; }             // Нужно ли установить фокусом клавиатуры данную кнопку
        IValue<bool> IsFocusCancel { get; }         // Нужно ли установить фокусом клавиатуры данную кнопку
        IValue<bool> IsFocusYes { get; }            // Нужно ли установить фокусом клавиатуры данную кнопку
        IValue<bool> IsFocusNo { get; }             // Нужно ли установить фокусом клавиатуры данную кнопку
        IValue<bool> IsFocusConfirm { get; }        // Нужно ли установить фокусом клавиатуры данную кнопку

        IValue<BasketNotificationKinds> NotificationKind { get; }
        IValue<IParams> Params { get; }             // Параметры оповещения 

        bool IsConfirmed { get; set; }              // Подтвердил пользователь оповещение или нет; нужна для внутренних целей в модели

        // Событие обновления состояния представления
        event EventHandler<EventArgs> Updated;

        void Update(IGkBasketNotifications GkBasketNotification);
    }
}
