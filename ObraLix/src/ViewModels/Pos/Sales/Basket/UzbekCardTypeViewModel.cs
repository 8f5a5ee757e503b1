using CoreCli;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using LibCsMvvm.Commands;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	/// <summary>
	/// Данные, передаваемые команде SubmitUzbekCardType.
	/// </summary>
	public struct UzbekCardTypeSubmitData
	{
		public UzbekCardTypeSubmitData(IBasket Basket, bool IsPersonalCard)
			: this()
		{
			this.Basket = Basket;
			this.IsPersonalCard = IsPersonalCard;
		}

		public IBasket Basket { get; private set; }
		public bool IsPersonalCard { get; private set; }
	}

	/// <summary>
	/// Класс, реализующий модель представления для экрана выбора типа карты.
	/// </summary>
	public class UzbekCardTypeViewModel : GkViewModelBase
	{
		//--- Fields region ---//

		private readonly IDispatcherService m_DispatcherService;
		private readonly IGasKitNavigation m_QuateVelNavigation;

		private readonly ValidatableValue<TUzbekCardType?> m_CardType = new ValidatableValue<TUzbekCardType?>();
		private TUzbekCardType m_CardTypeValue;

		//--- Ctors region ---//

		public UzbekCardTypeViewModel
		(
			IUzbekCardTypeScreen Screen,
			IDispatcherService DispatcherService,
			IGasKitNavigation QuateVelNavigation,
			IGkCommandFactory CommandFactory,
			IItemsCollectionViewFactory AsyncItemsCollectionViewFactory
		)
		{
			m_DispatcherService = DispatcherService;
			m_QuateVelNavigation = QuateVelNavigation;
			Basket = Screen.Basket;

			RegisterCommand(SubmitParams = CommandFactory           //регистрируем комманду подтверждения типа карты:
				.CreateAsyncCommand<UzbekCardTypeSubmitData>(       //создаем комманду:
					GetSubmitParamsData,                            //способ получения параметра
					OnSubmitParamsExecute,                          //код команды
					"SubmitUzbekCardType"                           //имя команды
				)
				.WithStatus(Result => new MessageData<GkEvents>         //показываем сообщение:
					(
						SeverityLevels.Background,                      //уровень сообщения
						GkEvents.Basket_SetUzbekCardType,               //id сообщения
						Result                                          //результат выполнения комманды
					)
				)
				.Build()                                            //создаем
			);

			RegisterCommand(CancelParams = CommandFactory           //регистрируем комманду:
				.CreateCommand(                                     //создаем комманду:
					OnCancelParamsExecute,                          //код команды
					"CancelUzbekCardType"                           //имя команды
				)
				.Build()                                            //создаем
			);

			m_CardType.UpdateValue(Basket.IsPersonalCard.Value ? TUzbekCardType.PersonalCard : TUzbekCardType.CashUzbEk);

			var typeList = EnumItemsListGenerator.GetNullableItems<TUzbekCardType>();

			UzbekCardTypes = AsyncItemsCollectionViewFactory.Create(typeList, CurCardType, Item => Item, param => SetCardTypeDispatcher(param), "UzbekCardTypeViewModel_SetUsbekCardType")	//создаем билдер коллекции типов карт
				.Async(EditorAsyncMode.ShowBusyIfReturnQueryNotExecutedImmediately)         //вызываем команду асинхронно
				.Build();	//создаем коллекцию для отображения едитора
		}


		//--- Prop region ---//

		/// <summary>
		/// Текущая корзина.
		/// </summary>
		public IBasket Basket { get; private set; }

		/// <summary>
		/// Типы карт.
		/// </summary>
		public IItemsCollectionView<TUzbekCardType?> UzbekCardTypes { get; private set; }

		/// <summary>
		/// По кнопке подвердить.
		/// </summary>
		public ICommand SubmitParams { get; private set; }

		/// <summary>
		/// По кнопке отменить.
		/// </summary>
		public ICommand CancelParams { get; private set; }

		//--- Private methods region ---//

		private Result OnCancelParamsExecute()
		{
			return m_QuateVelNavigation.HideModal();
		}

		private Result OnSubmitParamsExecute(UzbekCardTypeSubmitData Arg)
		{
			if (null == Arg.Basket)
				return Result.FromCode(ResCode.Error);

			var res = Arg.Basket.SetCardType(Arg.IsPersonalCard);

			//Проксировать на диспатчер вне очереди
			m_DispatcherService.BeginInvoke(() => m_QuateVelNavigation.HideModal());

			return res;
		}

		private UzbekCardTypeSubmitData GetSubmitParamsData()
		{
			return new UzbekCardTypeSubmitData(Basket, m_CardType.Value == TUzbekCardType.PersonalCard);
		}

		//Собственно, установка типа карты
		private Result SetCardTypeDispatcher(TUzbekCardType? type)
		{
			if (null == type)
				return Result.FromCode(ResCode.UzbekCardTypeInvalid);

			m_CardTypeValue = type.Value;

			m_DispatcherService.BeginInvoke(
				() => DoSetCardType()
			);

			return Result.FromCode(ResCode.Ok);
		}

		private Result DoSetCardType()
		{

			m_CardType.UpdateValue(m_CardTypeValue);
			return Result.FromCode(ResCode.Ok);
		}

		//---- Prop region ----//

		/// <summary>
		/// Текущий выбранный тип карты
		/// </summary>
		private IValidatableValue<TUzbekCardType?> CurCardType
		{
			get { return m_CardType; }
		}
	}

}
