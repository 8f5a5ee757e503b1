using System;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
	public class AdditionalOrderCommandsViewModel : AdditionalCommandsViewModelBase
	{
		private const int m_OpenBasketLimit = 8;

		private readonly ICreateOrderCommandParams m_OrderCommandParams;
		private readonly ISystemInfo m_SystemInfo;
		private readonly ISalesBasketManager m_SalesBasketManager;
		private readonly IFuelKindsManager m_FuelKindsManager;
		private readonly IFuelPumpsManager m_FuelPumpsManager;
		private readonly IConfigurationInfoManager m_ConfigurationInfoManager;
		private readonly IGkCommandFactory m_GkCommandFactory;
		private readonly IGasKitNavigation m_GasKitNavigation;
		private readonly ILog m_Log;

		private ICommand m_HotkeyCommand;

		public AdditionalOrderCommandsViewModel(ICreateOrderCommandParams OrderCommandParams, ISystemInfo SystemInfo, ISalesBasketManager SalesBasketManager,
			IFuelKindsManager FuelKindsManager, IFuelPumpsManager FuelPumpsManager, IConfigurationInfoManager ConfigurationInfoManager, IGkCommandFactory GkCommandFactory,
			IExecutorWithStatusFactory ExecutorWithStatusFactory, IGasKitNavigation GasKitNavigation, ILog Log)
			: base(GkCommandFactory, Log)
		{
			Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
			Argument.IsNotNull("OrderCommandParams", OrderCommandParams);
			Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
			Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
			Argument.IsNotNull("ExecutorWithStatusFactory", ExecutorWithStatusFactory);
			Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
			Argument.IsNotNull("Log", Log);

			m_Log = CreateLog(Log);
			m_OrderCommandParams = OrderCommandParams;
			m_SystemInfo = SystemInfo;
			m_SalesBasketManager = SalesBasketManager;
			m_FuelKindsManager = FuelKindsManager;
			m_FuelPumpsManager = FuelPumpsManager;
			m_ConfigurationInfoManager = ConfigurationInfoManager;
			m_GkCommandFactory = GkCommandFactory;
			m_GasKitNavigation = GasKitNavigation;
		}

		/// <summary>
		/// Id Колонки.
		/// </summary>
		public Id<CPump> FuelPumpId
		{
			get { return m_OrderCommandParams.FuelPump.Id; }
		}

		/// <summary>
		/// Команда открытия попапа по Hotkey.
		/// </summary>
		public ICommand HotkeyCommand
		{
			get { return m_HotkeyCommand; }
		}

		/// <summary>
		/// Лимит открытых корзин.
		/// </summary>
		public static int OpenBasketLimit { get { return m_OpenBasketLimit; } }

		protected override void OnPopupOpened()
		{
			AddOrdersQueueCommands();

			if (NeedToAddCreateBasketCommand())
			{
				AddCreateBasketCommand();
			}

			CurrentCommandWrapper = InitCurrentCommand();
			m_HotkeyCommand = InitHotkeyCommand();
		}

		/// <summary>
		/// Проверяет, нужно ли добавить команду создания корзины.
		/// </summary>
		private bool NeedToAddCreateBasketCommand()
		{
			IFuelPump fuelPump = m_OrderCommandParams.FuelPump;
			if (fuelPump.TakenNozzles.Count == 0)
			{
				// Не поднят пистолет.
				if (Logs.IsTrace(m_Log))
				{
					m_Log.Trace("NeedToAddCreateBasketCommand() - false. No taken nozzles.");
				}
				return false;
			}

			ObservableCollection<IFuelPurchase> queuedPurchases = m_OrderCommandParams.QueuedPurchases;
			if (queuedPurchases.Count == 0)
			{
				// Поднят пистолет, но нет остальных продаж,
				// значит корзина будет создана без открытия попапа.
				if (Logs.IsWarning(m_Log))
				{
					m_Log.Warning("NeedToAddCreateBasketCommand() - true. Nozzle is taken, but no queued orders - should create basket without popup.");
				}

				return true;
			}

			var firstNozzle = fuelPump.TakenNozzles[0];
			foreach (var fuelPurchase in queuedPurchases)
			{

				if (IsFuelPurchaseUseTakenNozzle(fuelPurchase, firstNozzle))
				{
					// Поднятый пистолет используется любой другой (в расчете, не удалѐнной) корзиной.
					if (Logs.IsTrace(m_Log))
					{
						m_Log.Trace("NeedToAddCreateBasketCommand() - false. Taken nozzle {0} used by purchase {1}.", firstNozzle.Num.Value, fuelPurchase.Id);
					}
					return false;
				}
			}
			// Поднятый пистолет не используется ни одной корзиной - можно создать новую.
			if (Logs.IsTrace(m_Log))
			{
				m_Log.Trace("NeedToAddCreateBasketCommand() - true. Taken nozzle is free.");
			}
			return true;
		}

		/// <summary>
		/// Проверяет, есть ли поднятый пистолет в корзине.
		/// </summary>
		/// <param name="FuelPurchase">Покупка.</param>
		/// <param name="TakenNozzle">Взятый пистолет.</param>
		private bool IsFuelPurchaseUseTakenNozzle(IFuelPurchase FuelPurchase, IFuelNozzle TakenNozzle)
		{
            if (FuelPurchase == null)
                return false; // Покупка мягко удалена.

			bool isCanceled = FuelPurchase.FuelTransStatusVal.Value == VelveTo.SalesManager.TTransStatus.P_CANCELED;
			bool isReleased = FuelPurchase.FuelTransStatusVal.Value == VelveTo.SalesManager.TTransStatus.P_RELEASED;

			return !isCanceled && !isReleased && FuelPurchase.NozzleId == TakenNozzle.Num.Value;
		}

		/// <summary>
		/// Создание команды, ассоциированной с шоткатом 0. Для отображения хинта.
		/// </summary>
		/// <returns>Команда.</returns>
		private ICommand InitHotkeyCommand()
		{
			foreach (OrderAdditionalCommandBase orderAdditionalCommandBase in AdditionalCommands)
			{
				if (orderAdditionalCommandBase.BindHotkeyHint)
				{
					return orderAdditionalCommandBase.Command;
				}
			}

			return null;
		}

		/// <summary>
		/// Создание команды для отображения ее текста в зоне ввода (во всех окнах).
		/// </summary>
		/// <returns></returns>
		private AdditionalCommandWrapper InitCurrentCommand()
		{
			// Пустой списко команд.
			if (AdditionalCommands.Count == 0)
			{
				return null;
			}

			var selectedOrderAction = m_SystemInfo.SelectedOrderAction;

			switch (selectedOrderAction.Value)
			{
				default:
				case OrderActions.Undefined:
					return null;

				case OrderActions.CreateBasket:
					return GetCreateBasketCommand();

				case OrderActions.OpenNewestBasket:
					var command = GetOpenNewestBasketCommand();
					return command;

				case OrderActions.OpenOldestBasket:
					return GetOpenOldestBasketCommand();
			}
		}

		private AdditionalCommandWrapper GetOpenNewestBasketCommand()
		{
			// Команда открытия корзины, имеющей покупку, последняя в списке (перед командой создания корзины, если она есть).
			int index = AdditionalCommands.Last() is OrderAdditionalCommandCreateNewBasket ? AdditionalCommands.Count - 2 : AdditionalCommands.Count - 1;
			return index >= 0 ? AdditionalCommands[index] : null;
		}

		/// <summary>
		/// Возвращает команду создания новой корзины, если она есть.
		/// </summary>
		/// <returns></returns>
		private AdditionalCommandWrapper GetCreateBasketCommand()
		{
			if (AdditionalCommands.Last() is OrderAdditionalCommandCreateNewBasket)
			{
				return AdditionalCommands.Last();
			}

			return null;
		}

		/// <summary>
		/// Возвращает команду открытия самой старой корзины.
		/// </summary>
		/// <returns></returns>
		private AdditionalCommandWrapper GetOpenOldestBasketCommand()
		{
			if (AdditionalCommands.First() is OrderAdditionalCommandTooManyBaskets)
			{
				return AdditionalCommands[1];
			}

			return AdditionalCommands[0];
		}

		/// <summary>
		/// Добавляет создание новой корзины.
		/// </summary>
		private void AddCreateBasketCommand()
		{
			bool bindHotkey = m_SystemInfo.HotkeyOrderAction.Value == OrderActions.CreateBasket;

			var createCommand = new OrderAdditionalCommandCreateNewBasket(m_OrderCommandParams.OrderCreateCommand, m_OrderCommandParams.FuelPump.Id, bindHotkey, m_GkCommandFactory);
			AddAdditionalCommandWrapper(createCommand);
		}

		/// <summary>
		/// Добавляет в модель данных команды для открытия корзины.
		/// </summary>
		/// <remarks> Главный метод модели.</remarks>
		private void AddOrdersQueueCommands()
		{
			int basketsAtPump = m_OrderCommandParams.QueuedPurchases.Count;
			int basketCommandsCount = Math.Min(basketsAtPump, OpenBasketLimit);

			if (m_OrderCommandParams.QueuedPurchases.Count > OpenBasketLimit)
			{
				AddAdditionalCommandWrapper(new OrderAdditionalCommandTooManyBaskets(m_OrderCommandParams, m_GasKitNavigation, m_Log.DuplicateAdd("TooManyBaskets")));
			}

			for (int i = 0; i < basketCommandsCount; i++)
			{
				bool bindHotkey = false;

				if (m_SystemInfo.HotkeyOrderAction.Value == OrderActions.OpenNewestBasket)
				{
					bindHotkey = (i == (basketCommandsCount - 1));
				}
				else if (m_SystemInfo.HotkeyOrderAction.Value == OrderActions.OpenOldestBasket)
				{
					bindHotkey = (i == 0);
				}

				AddOpenBasketCommand(m_OrderCommandParams.QueuedPurchases[i], bindHotkey);
			}
		}

		/// <summary>
		/// Добавляет в модель данных команду для открытия корзины.
		/// </summary>
		/// <param name="Purchase">Покупка.</param>
		/// <param name="BindHint">Надо ли привязывать хот-кей.</param>
		private void AddOpenBasketCommand(IFuelPurchase Purchase, bool BindHint)
		{
			if (Purchase == null)
			{
				return;
			}

			IBasket openedBasket = m_SalesBasketManager.FindItem(Purchase.BasketId);

			if (openedBasket == null)
			{
				return;
			}

			AddAdditionalCommandWrapper(new OrderAdditionalCommandOpenBasket(openedBasket, Purchase, BindHint, m_FuelKindsManager, m_FuelPumpsManager, 
				m_ConfigurationInfoManager, m_GasKitNavigation, m_GkCommandFactory, m_Log.DuplicateAdd("OpenBasket")));
		}
	}
}
