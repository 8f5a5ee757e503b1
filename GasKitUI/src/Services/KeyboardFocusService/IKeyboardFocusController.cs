using System;
using System.Windows;
using Catel.MVVM;
using Catel.IoC;

namespace GasKitUI.Services.KeyboardFocusService
{
	/// <summary>
	/// Управляем триггерами, которые управляют сменой фокуса ввода
	/// </summary>
	public interface IKeyboardFocusController : IDisposable
	{
		/// <summary>
		/// Добавить триггер
		/// </summary>
		/// <param name="FocusTrigger"></param>
		void AddFocusTrigger(IFocusTrigger FocusTrigger);

		/// <summary>
		/// Убрать триггер
		/// </summary>
		/// <param name="FocusTrigger"></param>
		void RemoveFocusTrigger(IFocusTrigger FocusTrigger);

		event EventHandler BeforeDoTriggers;
	}
}
