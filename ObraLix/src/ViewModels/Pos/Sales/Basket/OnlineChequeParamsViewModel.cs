using System;
using CoreCli;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	/// <summary>
	/// Модель отображения окна параметров чека.
	/// </summary>
	public class OnlineChequeParamsViewModel : GkViewModelBase
	{
		/// <summary>
		/// Отправлять только чеки в формате ОФД.
		/// </summary>
		private readonly DispatcherEditableValue<bool> m_OnlyOnlineCheque = new DispatcherEditableValue<bool>();

		/// <summary>
		/// E-Mail клиента.
		/// </summary>
		private readonly DispatcherEditableValue<String> m_Email = new DispatcherEditableValue<String>();

		/// <summary>
		/// Номер телефона клиента.
		/// </summary>
		private readonly DispatcherEditableValue<String> m_PhoneNumber = new DispatcherEditableValue<String>();

		private readonly IDispatcherService m_DispatcherService;
		private readonly IGasKitNavigation m_GasKitNavigation;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public OnlineChequeParamsViewModel(IOnlineChequeParamsScreen Screen, IDispatcherService DispatcherService, IGasKitNavigation GasKitNavigation,
			IValueEditorFactory EditorFactory, IGkCommandFactory CommandFactory)
		{
			m_DispatcherService = DispatcherService;
			m_GasKitNavigation = GasKitNavigation;

			Basket = Screen.Basket;

			// Инициализация редакторов.
			OnlyOnlineCheque = m_OnlyOnlineCheque.CreateEditorBuilder(EditorFactory, "SetOnlyOnlineCheque", SetOnlyOnlineCheque).Build();
			Email = m_Email.CreateEditorBuilder(EditorFactory, "SetEmail", SetEmail).Build();
			PhoneNumber = m_PhoneNumber.CreateEditorBuilder(EditorFactory, "SetPhoneNumber", SetPhoneNumber).Build();

			// Команды.
			RegisterCommand(SubmitParams = CommandFactory
				.CreateAsyncCommand(GetSubmitParamsData, OnSubmitParamsExecute, "SubmitOnlineChequeParams")
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Basket_SetOnlineChequeParams, Result))
				.Build());
			RegisterCommand(CancelParams = CommandFactory.CreateCommand(OnCancelParamsExecute, "CancelOnlineChequeParams").Build());

			//  Начальные значения.
			m_OnlyOnlineCheque.Value = Basket.IsOnlyOnlineCheque.Value;
			m_Email.Value = Basket.ChequeClientEmail.Value;
			m_PhoneNumber.Value = Basket.ChequeClientPhoneNumber.Value;
		}

		/// <summary>
		/// Текущая корзина.
		/// </summary>
		public IBasket Basket { get; private set; }

		/// <summary>
		/// Отправлять только чеки в формате ОФД.
		/// </summary>
		public IValueEditor<bool> OnlyOnlineCheque { get; private set; }

		/// <summary>
		/// E-Mail клиента.
		/// </summary>
		public IValueEditor<String> Email { get; private set; }

		/// <summary>
		/// Номер телефона клиента.
		/// </summary>
		public IValueEditor<String> PhoneNumber { get; private set; }

		/// <summary>
		/// Команда подтверждения ввода параметров чека.
		/// </summary>
		public ICommand SubmitParams { get; private set; }

		/// <summary>
		/// Команда отмены ввода параметров чека.
		/// </summary>
		public ICommand CancelParams { get; private set; }

		/// <summary>
		/// Обработчик команды CancelParams.
		/// </summary>
		/// <returns>Результат выполнения команды.</returns>
		private Result OnCancelParamsExecute()
		{
			// Скрываем окно.
			return m_GasKitNavigation.HideModal();
		}

		/// <summary>
		/// Устанавливает значение m_OnlyOnlineCheque
		/// </summary>
		/// <param name="Arg">Переденные данные.</param>
		/// <returns>Результат выполнения команды.</returns>
		private Result SetOnlyOnlineCheque(bool Arg)
		{
			m_OnlyOnlineCheque.Value = Arg;
			return Result.Ok;
		}

		/// <summary>
		/// Устанавливает значение m_PhoneNumber
		/// </summary>
		/// <param name="Arg">Переденные данные.</param>
		/// <returns>Результат выполнения команды.</returns>
		private Result SetPhoneNumber(String Arg)
		{
			m_PhoneNumber.Value = Arg;
			return Result.Ok;
		}

		/// <summary>
		/// Устанавливает значение m_Email
		/// </summary>
		/// <param name="Arg">Переденные данные.</param>
		/// <returns>Результат выполнения команды.</returns>
		private Result SetEmail(String Arg)
		{
			m_Email.Value = Arg;
			return Result.Ok;
		}

		/// <summary>
		/// Обработчик команды SubmitParams.
		/// </summary>
		/// <returns>Результат выполнения команды.</returns>
		private Result OnSubmitParamsExecute(OnlineChequeSubmitData Arg)
		{
			var basket = Arg.Basket;
			if (basket == null)
			{
				return ResCode.ItemNotFound;
			}
			
			var onlyOnlineCheque = Arg.OnlyOnlineCheque;
			var email = Arg.Email;
			var phoneNumber = Arg.PhoneNumber;

			// Вызов модели.
			Result res = basket.SetChequeOfdParamsData(onlyOnlineCheque, email, phoneNumber);

			m_DispatcherService.BeginInvoke(() =>
			{
				// Скрываем окно.
				m_GasKitNavigation.HideModal();
			});

			return res;
		}

		/// <summary>
		/// Возвращает информацию о текущих параметрах печати чека.
		/// </summary>
		/// <returns>Информация о текущих параметрах печати чека.</returns>
		private OnlineChequeSubmitData GetSubmitParamsData()
		{
			return new OnlineChequeSubmitData(Basket, m_OnlyOnlineCheque.Value, m_Email.Value, m_PhoneNumber.Value);
		}
	}

	public struct OnlineChequeSubmitData
	{
		public OnlineChequeSubmitData(IBasket Basket, bool OnlyOnlineCheque,String Email, String PhoneNumber)
			: this()
		{
			this.Basket = Basket;
			this.OnlyOnlineCheque = OnlyOnlineCheque;
			this.Email = Email;
			this.PhoneNumber = PhoneNumber;
		}

		// Корзина.
		public IBasket Basket { get; private set; }
		
		/// <summary>
		/// Отправлять только чеки в формате ОФД.
		/// </summary>
		public bool OnlyOnlineCheque { get; private set; }
		
		/// <summary>
		/// E-Mail клиента.
		/// </summary>
		public String Email { get; private set; }
		
		/// <summary>
		/// Номер телефона клиента.
		/// </summary>
		public String PhoneNumber { get; private set; }
	}
}
