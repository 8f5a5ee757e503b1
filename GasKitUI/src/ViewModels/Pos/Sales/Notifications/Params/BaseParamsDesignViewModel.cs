using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;
using LibCsMvvm.Commands;

namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params
{
    [ExcludeFromCodeCoverage]
    internal abstract class BaseParamsDesignViewModel
	{
		#region Funtional

		/// <summary>
		/// Фокус на кнопке "Ок"
		/// </summary>
		public IValue<bool> IsOkFocused { get; private set; }

		/// <summary>
		/// Фокус на кнопке "Отмена"
		/// </summary>
		public IValue<bool> IsCancelFocused { get; private set; }

		/// <summary>
		/// Фокус на кнопке "Да"
		/// </summary>
		public IValue<bool> IsYesFocused { get; private set; }

		/// <summary>
		/// Фокус на кнопке "Нет"
		/// </summary>
		public IValue<bool> IsNoFocused { get; private set; }

        /// <summary>
        /// Фокус на кнопке "Подтвердить"
        /// </summary>
        public IValue<bool> IsConfirmFocused { get; private set; }

        /// <summary>
		/// Доступность кнопки "Ок"
		/// </summary>
		public IValue<bool> IsButtonOk { get; private set; }

		/// <summary>
		/// Доступность кнопки "Отмена"
		/// </summary>
		public IValue<bool> IsButtonCancel { get; private set; }

		/// <summary>
		/// Доступность кнопки "Да"
		/// </summary>
		public IValue<bool> IsButtonYes { get; private set; }

		/// <summary>
		/// Доступность кнопки "Нет"
		/// </summary>
		public IValue<bool> IsButtonNo { get; private set; }

        /// <summary>
        /// Доступность кнопки "Подтвердить".
        /// </summary>
        public IValue<bool> IsButtonConfirm { get; private set; }

        public ICommand<TSalesBasketNotifyConfirmButtons> ConfirmNotificationButtons { get; private set; }

		#endregion

	}
}
