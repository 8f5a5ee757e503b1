#region

using System;
using System.Collections.ObjectModel;
using VelveTo.SalesManager;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands;
using ObraLix.ViewModels.Pos.Sales.Basket.Helpers;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using Catel.Data;
using System.Collections.Generic;
using Catel.Messaging;
using ObraLix.Localization;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands;
#endregion

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    /// <summary>
    ///     Server basket composition projection
    /// </summary>
    public partial class BasketViewModel : GkViewModelBase, IBasketViewModel
    {
        /// <summary>
        ///     Подпискук на событие "Произведена продажа"
        /// </summary>
        private ChequeButtonHelper m_ChequeButtonHelper;


        /// <summary>
        ///     Управляющие выбором оплат и режимом оплат order creator'а
        /// </summary>
        private OrderCreatorCommands m_OrderCreatorCommands;

        /// <summary>
        ///     Слушатель на изменения поступлений итоговой корзины
        /// </summary>
        private IDisposable m_Payments;

        /// <summary>
        ///     Слушатель на изменения связанных с поступлениями событий
        /// </summary>
        private IDisposable m_PaymentsMapper;

        /// <summary>
        ///     Слушатель на изменения бонусов итоговой корзины
        /// </summary>
        private IDisposable m_Bonuses;

        /// <summary>
        ///     Слушатель на изменения связанных с бонусами событий
        /// </summary>
        private IDisposable m_BonusesMapper;

        /// <summary>
        ///     Менеджер работы корзин продаж
        /// </summary>
        private readonly ISalesBasketManager m_SalesBasketManager;

        /// <summary>
        ///     Навигация внутри приложения
        /// </summary>
        private readonly IGasKitNavigation m_GasKitNavigation;

        /// <summary>
        ///     Локализатор enum'ов
        /// </summary>
        private readonly IUIEnumLocalizator m_UiEnumLocalizator;

        /// <summary>
        ///     Warnings
        /// </summary>
        private readonly IShowMessageBox m_ShowMessageBox;

        /// <summary>
        ///     Менеджер работы ФР
        /// </summary>
        private readonly IFiscalRegManager m_FiscalRegManager;

        /// <summary>
        ///     Менеджер ТРК
        /// </summary>
        private readonly IFuelPumpsManager m_FuelPumpsManager;

        /// <summary>
        ///     Сервис статуса GasKit'а
        /// </summary>
        private readonly IGasKitStatusService m_GasKitStatusService;

        /// <summary>
        ///     Управляющий диспатчером UI-потока
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;

        /// <summary>
        /// Менеджер заявок на отпуск топлива
        /// </summary>
        private readonly IPumpOrderManager m_PumpOrderManager;

        /// <summary>
        ///     Регистратор всякого разного
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        /// Фабрика вьюх для измеримых правщиков, через которые идут операции, интерактирующие с ФР
        /// </summary>
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;

        /// <summary>
        ///     Признак, что корзина имеет денежные поступления больше 0
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsTotalBaseSumMoneyVisible;

        /// <summary>
        ///     Признак, что можно взять корзину (корзина свободна)
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsTakeBasketVisible;

        /// <summary>
        ///     Признак, что кнопка "Чек готов" должна быть видимой
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsSaleChequeDoneVisible;

        private readonly ObservableCollectionMapper<IOrderCreator, IFuelPump> m_OrderCreators;

        /// <summary>
        ///     Флаг "Порог цены задан суммой"
        /// </summary>
        public static readonly PropertyData IsDefaultOrderModeBySumProperty = RegisterProperty(
            "IsDefaultOrderModeBySum", typeof (bool));

        /// <summary>
        ///     Свойство, отображающее состояние фискального регистратора: печать чека коррекции
        /// </summary>
        public static readonly PropertyData IsStornoChequePrintingProperty =
            RegisterProperty("IsStornoChequePrinting", typeof (bool));

        /// <summary>
        ///     Свойство, отображающее состояние фискального регистратора: чек коррекции выпечатан
        /// </summary>
        public static readonly PropertyData IsStornoChequeDoneProperty =
            RegisterProperty("IsStornoChequeDone", typeof (bool));

        /// <summary>
        ///     Событие - надо отображать кнопку "рассчитать покупки"
        /// </summary>
        public static readonly PropertyData IsCalculateBasketButtonVisibleProperty =
            RegisterProperty("IsCalculateBasketButtonVisible", typeof (bool));

        /// <summary>
        ///     Событие - корректировка ранее произведённой продажи
        /// </summary>
        public static readonly PropertyData IsCorrectBasketButtonVisibleProperty =
            RegisterProperty("IsCorrectBasketButtonVisible", typeof (bool));

        /// <summary>
        ///     Событие - обнулить/сбросить введенные денежные поступления
        /// </summary>
        public static readonly PropertyData IsResetPaymentsButtonVisibleProperty =
            RegisterProperty("IsResetPaymentsButtonVisible", typeof (bool));

        /// <summary>
        ///     Событие - закрыть корзину
        /// </summary>
        public static readonly PropertyData IsCloseBasketButtonVisibleProperty =
            RegisterProperty("IsCloseBasketButtonVisible", typeof (bool));

        /// <summary>
        ///     Событие - распечатать чек
        /// </summary>
        public static readonly PropertyData IsPrintChequeButtonVisibleProperty =
            RegisterProperty("IsPrintChequeButtonVisible", typeof (bool));

        /// <summary>
        ///     Событие - распечатать чек коррекции
        /// </summary>
        public static readonly PropertyData IsPrintStornoChequeButtonVisibleProperty =
            RegisterProperty("IsPrintStornoChequeButtonVisible", typeof (bool));

        /// <summary>
        /// Свойство, определяющее, можно ли разворачивать промоутированную корзину (или корзина ещё только в промо-состоянии)
        /// </summary>
        public static readonly PropertyData CanPromoteLegacyBasketProperty = RegisterProperty("CanPromoteLegacyBasket",
            typeof (bool));

        /// <summary>
        /// Свойство, отвечающее за необходимость расчёта заявок (по которым можно рассчитать цену), 
        /// находящихся в корзине
        /// </summary>
        public static readonly PropertyData IsCalculatePurchasesNeededProperty = RegisterProperty(
            "IsCalculatePurchasesNeeded", typeof (bool));

        /// <summary>
        ///     Флаг "этот чек нужен"
        /// </summary>
        public static readonly PropertyData WithChequeProperty =
            RegisterProperty("WithCheque", typeof (bool));

        /// <summary>
        ///     Свойство - Денежные поступления на корзину (ввел кассир или режим оплаты)
        /// </summary>
        public static readonly PropertyData DisplayIncomeSumMoneyProperty =
            RegisterProperty("DisplayIncomeSumMoney", typeof (decimal));

        /// <summary>
        ///     Свойство "Корзина"
        /// </summary>
        public static readonly PropertyData BasketProperty = RegisterProperty(
            "Basket", typeof (IBasket));

        /// <summary>
        ///     Свойство - экран корзины
        /// </summary>
        public static readonly PropertyData BasketScreenProperty = RegisterProperty("BasketScreen", typeof (IBasket));

        /// <summary>
        ///     Свойство, отвечающее за открытие контроля ввода оплат
        /// </summary>
        public static readonly PropertyData IsAdditionalPaymentControlOpenProperty =
            RegisterProperty("IsAdditionalPaymentControlOpen", typeof (bool));

        public static readonly PropertyData IsFuelSelectorOpenProperty = RegisterProperty("IsFuelSelectorOpen",
            typeof (bool));

        public static readonly PropertyData IsMiscControlOpenProperty = RegisterProperty("IsMiscControlOpen",
            typeof (bool));

        public static readonly PropertyData IsPayModesOpenProperty = RegisterProperty("IsPayModesOpen", typeof (bool));

        public static readonly PropertyData IsToggleAdditionalPaymentsControlOpenProperty = RegisterProperty(
            "IsToggleAdditionalPaymentsControlOpen", typeof (bool));

        /// <summary>
        ///     Заявки
        /// </summary>
        public static readonly PropertyData PurchasesProperty = RegisterProperty(
            "Purchases", typeof (ObservableCollection<IPurchase>));

        /// <summary>
        ///     Выбранная заявка
        /// </summary>
        public static readonly PropertyData SelectedPurchaseProperty = RegisterProperty(
            "SelectedPurchase", typeof(IPurchase));

        /// <summary>
        ///     Поступления
        /// </summary>
        public static readonly PropertyData PaymentIncomesProperty = RegisterProperty(
            "PaymentIncomes", typeof (IEnumerable<IPaymentIncomeContext>));

        /// <summary>
        /// Свойство, определяющее, можно ли добавить заявку на ТРК
        /// </summary>
        public static readonly PropertyData CanAddFuelPurchaseProperty = RegisterProperty(
            "CanAddFuelPurchase", typeof(bool));

        /// <summary>
        /// Свойство, определяющее, можно ли добавить заявку на товар
        /// </summary>
        public static readonly PropertyData CanAddGoodsPurchaseProperty = RegisterProperty(
            "CanAddGoodsPurchase", typeof(bool));

        /// <summary>
        /// Свойство, определяющее, можно ли рассчитать заявки в корзине
        /// </summary>
        public static readonly PropertyData CanCalculatePurchasesProperty = RegisterProperty(
            "CanCalculatePurchases", typeof(bool));

        /// <summary>
        /// Свойство, определяющее, можно ли корректировать заявки в корзине
        /// </summary>
        public static readonly PropertyData CanCorrectPurchasesProperty = RegisterProperty(
            "CanCorrectPurchases", typeof(bool));

        /// <summary>
        /// Свойство, определяющее, можно ли изменить денежное поступление в корзину
        /// </summary>
        public static readonly PropertyData CanChangeBasketMoneyIncomeProperty =
            RegisterProperty("CanChangeBasketMoneyIncome", typeof (bool));

        public static readonly PropertyData CanChangePayModeProperty =
            RegisterProperty("CanChangePayMode", typeof(bool));

        /// <summary>
        /// Свойство, определяющее, можно ли печатать необязательный чек
        /// </summary>
        public static readonly PropertyData CanPrintNonRequiredProperty =
            RegisterProperty("CanPrintNonRequired", typeof (bool));

        /// <summary>
        /// Свойство, определяющее, можно ли печатать чек прихода
        /// </summary>
        public static readonly PropertyData CanPrintReceiptProperty =
            RegisterProperty("CanPrintReceipt", typeof (bool));

        /// <summary>
        /// Свойство, определяющее, можно ли сделать отпечаток чека продажи
        /// </summary>
        public static readonly PropertyData CanPrintSaleChequeProperty =
            RegisterProperty("CanPrintSaleCheque", typeof(bool));

        /// <summary>
        /// Свойство, определяющее, можно ли сделать отпечаток чека коррекции
        /// </summary>
        public static readonly PropertyData CanPrintStornoChequeProperty =
            RegisterProperty("CanPrintStornoCheque", typeof (bool));

        /// <summary>
        /// Отображаемая сдача
        /// </summary>
        public static readonly PropertyData DisplayChangeSumMoneyProperty =
            RegisterProperty("DisplayChangeSumMoney", typeof(decimal));

        /// <summary>
        /// Сумма отображаемых денег (без скидки)
        /// </summary>
        public static readonly PropertyData DisplayTotalBaseSumMoneyProperty =
            RegisterProperty("DisplayTotalBaseSumMoney", typeof(decimal));

        /// <summary>
        /// Реальная сумма к оплате после применения скидок
        /// </summary>
        public static readonly PropertyData DisplayTotalRealSumMoneyProperty =
            RegisterProperty("DisplayTotalRealSumMoney", typeof(decimal));

        /// <summary>
        /// Свойство, отображающее, какая скидка действует на корзину
        /// </summary>
        public static readonly PropertyData DisplayTotalDiscountSumMoneyProperty =
            RegisterProperty("DisplayTotalDiscountSumMoney", typeof(decimal));

        /// <summary>
        /// Состояние корзины
        /// </summary>
        public static readonly PropertyData HoldStateProperty =
            RegisterProperty("HoldState", typeof (IValue<DisplayHoldState>));

        /// <summary>
        /// Является ли корзина активной в данный момент времени (можно ли на неё назначить выполнение операций)
        /// </summary>
        public static readonly PropertyData IsActiveProperty = RegisterProperty(
            "IsActive", typeof (bool));

        /// <summary>
        /// Свойство, определяющее, печатается ли чек продажи/прихода в данный момент
        /// </summary>
        public static readonly PropertyData IsChequePrintingProperty =
            RegisterProperty("IsChequePrinting", typeof(bool));

        /// <summary>
        /// Описание ошибки поступления денег
        /// </summary>
        public static readonly PropertyData MoneyIncomeFaultProperty =
            RegisterProperty("MoneyIncomeFault", typeof(string));

        /// <summary>
        /// Имеется ли ошибка в поступлении денег 
        /// </summary>
        public static readonly PropertyData IsMoneyIncomeFaultProperty =
            RegisterProperty("IsMoneyIncomeFault", typeof(bool));

        /// <summary>
        /// Свойство, определяющее, идёт ли в данный момент времени отпечаток чека продажи
        /// </summary>
        public static readonly PropertyData IsSaleChequePrintingProperty =
            RegisterProperty("IsSaleChequePrinting", typeof(bool));

        /// <summary>
        /// Готов ли чек продажи
        /// </summary>
        public static readonly PropertyData IsSaleChequeDoneProperty =
            RegisterProperty("IsSaleChequeDone", typeof(bool));

        /// <summary>
        /// Начисление бонусов
        /// </summary>
        public static readonly PropertyData BonusIncomesProperty =
            RegisterProperty("BonusIncomes", typeof (ObservableCollection<IPaymentIncomeContext>));

        /// <summary>
        /// Свойство, имеется ли в навигационном магазине ТРК с детектированным отказом по авторизации для дальнейшей навигации в корзину
        /// для выполнения продаж по картам
        /// </summary>
        public static readonly PropertyData IsFuelOverlimitProperty = RegisterProperty("IsFuelOverlimit",
            typeof (bool));

        /// <summary>
        /// Режим ввода денег 
        /// </summary>
        public static readonly PropertyData IsCashPaymentUserInputProperty =
            RegisterProperty("IsCashPaymentUserInput", typeof(bool));

        /// <summary>
        /// Признак округления копеек
        /// </summary>
        public static readonly PropertyData DropCentsProperty =
            RegisterProperty("DropCents", typeof(bool));

        /// <summary>
        /// Сумма поступлений
        /// </summary>
        public static readonly PropertyData RealSumMoneyDroppedCentsProperty =
            RegisterProperty("RealSumMoneyDroppedCents", typeof(decimal));

        private EventsListener m_TotalSumMoneyListener;

        private EventsListener m_TakeBasketVisibilityListener;
        private EventsListener m_SaleChequeStatusListener;
        private EventsListener m_DefaultPayModeTokenListener;

        /// <summary>
        /// Помощник для управления чеками - корзине
        /// </summary>
        private IBasketChequesProcessingHelper m_BasketChequesProcessingHelper;

        /// <summary>
        /// Фабрика создания остальных исполнителей с отображением статуса
        /// </summary>
        private readonly IExecutorWithStatusFactory m_ExecutorWithStatusFactory;

        /// <summary>
        /// Обработчик ошибок в ходе обработки корзины
        /// </summary>
        private readonly IBasketNotificationsHandler m_BasketNotificationsHandler;
        private bool m_IsAddGoodsButtonFocused;
        private bool m_IsAddFuelButtonFocused;
        private bool m_IsSalesButtonFocused;
        private bool m_FocusPurchase;

        /// <summary>
        /// Фабрика команд
        /// </summary>
        private readonly IGkCommandFactory m_GkCommandFactory;

        private readonly IPayModeManager m_PayModeManager;
        private readonly IConfigurationInfoManager m_ConfigurationManager;
        private AdditionalPaymentCommandsHelper m_AdditionalPaymentCommandsHelper;

        /// <summary>
        /// Помощник для аварии эквайринга
        /// </summary>
        private readonly BankCardTerminalAlarmHelper m_BankCardTerminalAlarmHelper;

        /// <summary>
        /// Помощник для округления сдач
        /// </summary>
        private DroppingCentsHelper m_RealSumMoneyDroppingCentsHelper;

        /// <summary>
        /// Отображаемое имя
        /// </summary>
        private IValue<string> m_UserDisplayName;

        /// <summary>
        /// Помощник для работы с сорносом чеков
        /// </summary>
        private StornoChequeButtonHelper m_StornoChequeButtonHelper;

        /// <summary>
        /// Настройки интерфейса
        /// </summary>
        private readonly IGasKitUiSettings m_GasKitUiSettings;

        /// <summary>
        /// Создатель исполнения создания и выполнения заявки на колонке
        /// </summary>
        private readonly IExecutor<CreateFuelPurchaseData, CoreCli.Result> m_CreateFuelPurchaseExecutor;

        #region Наблюдение за кнопками основных операционных команд корзины

        private void BeginWatchForChequeButton(IBasket BasketToUse
            )
        {
            if (BasketToUse == null)
            {
                Logs.Warning(m_Log, "BeginWatchForChequeButton() - Корзина должна быть задана");
                return;
            }

            RegisterDisposable(
                m_ChequeButtonHelper =
                    new ChequeButtonHelper(BasketToUse, m_Log.DuplicateAdd("ChequeButtonEvents"))
                );

            IsPrintChequeButtonVisible = m_ChequeButtonHelper.IsPrintChequeButtonVisible;
            IsCloseBasketButtonVisible = m_ChequeButtonHelper.IsCloseBasketButtonVisible;
            IsCalculateBasketButtonVisible = m_ChequeButtonHelper.IsCalculateBasketButtonVisible;
        }

        private void StopWatchForChequeButton(
            )
        {
            if (m_ChequeButtonHelper == null)
            {
                return;
            }

            DestroyDisposable(
                m_ChequeButtonHelper
                );
        }

        #endregion
    }
}
