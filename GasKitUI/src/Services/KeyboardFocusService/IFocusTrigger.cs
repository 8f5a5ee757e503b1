using System;
using System.Windows;
using Catel;
using Catel.Windows.Threading;

namespace GasKitUI.Services.KeyboardFocusService
{
	/// <summary>
	/// Триггер смены фокуса
	/// </summary>
	public interface IFocusTrigger
	{
		string Tag
		{
			get;
		}
		
		/// <summary>
		/// Добавить еще условие для проверки
		/// </summary>
		/// <param name="Conditon"></param>
		void AddCondition(Func<IInputElement, IInputElement, bool> Conditon);

		/// <summary>
		/// Добавить действие которое надо сделать
		/// если сработал триггер
		/// </summary>
		/// <param name="Action"></param>
		void AddAction(Action<IInputElement, IInputElement> Action);

		/// <summary>
		/// Проверить условия заставлений
		/// </summary>
		/// <param name="Old"></param>
		/// <param name="New"></param>
		/// <returns></returns>
		bool Check(IInputElement Old, IInputElement New);

		/// <summary>
		/// Выполнить действия
		/// </summary>
		/// <param name="Old"></param>
		/// <param name="New"></param>
		void Do(IInputElement Old, IInputElement New);
	}

}
