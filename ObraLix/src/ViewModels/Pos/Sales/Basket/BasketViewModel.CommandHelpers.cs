namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    using System;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Tasks.Executor;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common;
    using ObraLix.Models.Pos.Common;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Models.Sys;
    using ObraLix.Screens.Pos;
    using ObraLix.Services.GkStatus;
    using ObraLix.ViewModels.Helpers;
    using ObraLix.ViewModels.Sys;
    using Catel.Data;
    using Catel.MVVM;
    using Catel.Messaging;
    using ObraLix.ViewModels.Pos.Common;
    using ObraLix.Services;
    using CoreCs.Values.common.Value;

    /// <summary>
    /// BasketViewModel.
    /// </summary>
    public partial class BasketViewModel : GkViewModelBase, IBasketViewModel
    {
        #region privat


        #region Base


        #region Others function


        #region ProcessCreateFuelPurchaseTask
        /// <summary>
        /// Обрабатывает задание создания покупки на ТРК.
        /// </summary>
        private void ProcessCreateFuelPurchaseTask()
        {
            ICreateFuelPurchaseTask task = BasketScreen.CreateFuelPurchaseTask;

            if (task == null || task.IsFinished)
            {
                return;
            }

            if (!(bool)Basket.CanAddFuelPurchase.Value)
            {
                Basket.CanAddFuelPurchase.ValueChanged += CanAddFuelPurchaseOnValueChanged;

                return;
            }

            task.SetFinished();
            m_CreateFuelPurchaseExecutor.Run(new CreateFuelPurchaseData(Basket, task.FuelPump.Id, task.FuelNozzle.Num.GetVal()));
        }
        #endregion
        #region CanAddFuelPurchaseOnValueChanged
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CanAddFuelPurchaseOnValueChanged(object sender, EventArgs e)
        {
            Basket.CanAddFuelPurchase.ValueChanged -= CanAddFuelPurchaseOnValueChanged;
            ProcessCreateFuelPurchaseTask();
        }
        #endregion
        #region ProcessSelectFuelPurchaseByPumpTask
        /// <summary>
        /// Обрабатывает задание выбора покупки по ТРК.
        /// </summary>
        private void ProcessSelectFuelPurchaseByPumpTask()
        {
            ISelectFuelPurchaseByPumpTask task = BasketScreen.SelectFuelPurchaseByPumpTask;

            if (task == null || task.IsFinished)
            {
                return;
            }

            task.SetFinished();

            foreach (var purchase in Basket.Purchases)
            {
                IFuelPurchase fuelPurchase = purchase as IFuelPurchase;

                if (fuelPurchase != null && fuelPurchase.PumpIdVal.Value == task.PumpId)
                {
                    SelectedPurchase = fuelPurchase;
                    FocusPurchase = true;
                    return;
                }
            }
        }
        #endregion

        #region OnSelectedPurchaseChanged
        /// <summary>
        /// Событие при изменении SelectedPurchase
        /// </summary>
        private void OnSelectedPurchaseChanged(AdvancedPropertyChangedEventArgs Args)
        {
            UpdateRemovePurchaseDependencies();
        }
        #endregion
        #region GetPrefix
        /// <summary>
        /// Gets the prefix.
        /// </summary>
        /// <returns>Prefix.</returns>
        private Prefix GetPrefix()
        {
            return LogId.MakePrefix(this.Basket);
        }
        #endregion

        #endregion // Others function

        #region Others Command

        #region Basket_TakeBasket


        #region GetTakeBasketMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetTakeBasketMessage(Result Result)
        {
            return new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_TakeBasket, Result);
        }
        #endregion
        #region OnTakeBasketForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_TakeBasket, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnTakeBasketForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_TakeBasket);
        }
        #endregion
        #region GetTakeBasketParam
        /// <summary>
        /// Выполнить команду Command_Basket_TakeBasket.
        /// </summary>
        private IBasket GetTakeBasketParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_TakeBasket

        #region Basket_PromoteBasket


        #region GetPromoteBasketMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetPromoteBasketMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PromoteBasket, Result);
        }
        #endregion
        #region OnPromoteBasketForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_PromoteBasket, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnPromoteBasketForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PromoteBasket);
        }
        #endregion
        #region GetPromoteBasketParam
        /// <summary>
        /// Выполнить команду Command_Basket_PromoteBasket.
        /// </summary>
        private IBasket GetPromoteBasketParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_PromoteBasket

        #region Basket_RemovePurchase


        #region GetRemovePurchaseMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetRemovePurchaseMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_RemovePurchase, Result);
        }
        #endregion
        #region OnRemovePurchaseForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_RemovePurchase, в который передается параметр.
        /// </summary>
        /// <param name="Purchase">Покупка.</param>
        /// <param name="Res">Результат.</param>
        private void OnRemovePurchaseForbidden(PurchaseData Purchase, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Purchase, Res, GkEvents.Basket_RemovePurchase);
        }
        #endregion

        #endregion Basket_RemovePurchase

        #region Basket_AddFuel


        #region GetAddFuelMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetAddFuelMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_AddFuel, Result);
        }
        #endregion
        #region OnAddFuelForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_AddFuel.
        /// </summary>
        /// <param name="Result">Результат.</param>
        private void OnAddFuelForbidden(Result Result)
        {
            OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_AddFuel);
        }

        #endregion


        #endregion Basket_AddFuel
        
        #region Basket_AddGoods


        #region GetAddGoodsMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetAddGoodsMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_AddGoods, Result);
        }

        #endregion
        #region OnAddGoodsForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_AddGoods.
        /// </summary>
        /// <param name="Result">Результат.</param>
        private void OnAddGoodsForbidden(Result Result)
        {
            OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_AddGoods);
        }

        #endregion


        #endregion Basket_AddGoods
        
        #region Basket_PrintRequiredCheque


        #region GetPrintRequiredChequeMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetPrintRequiredChequeMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PrintRequiredCheque, Result);
        }
        #endregion
        #region OnPrintRequiredChequeForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_PrintRequiredCheque, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnPrintRequiredChequeForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PrintRequiredCheque);
        }
        #endregion
        #region GetPrintRequiredChequeParam
        /// <summary>
        /// Выполнить команду Command_Basket_PrintRequiredCheque.
        /// </summary>
        private IBasket GetPrintRequiredChequeParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_PrintRequiredCheque

        #region Basket_PrintReceiptCheque


        #region GetPrintReceiptChequeMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetPrintReceiptChequeMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PrintReceiptCheque, Result);
        }
        #endregion
        #region OnPrintReceiptChequeForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_PrintReceiptCheque, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnPrintReceiptChequeForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PrintReceiptCheque);
        }
        #endregion
        #region GetPrintReceiptChequeParam
        /// <summary>
        /// Выполнить команду Command_Basket_PrintReceiptCheque.
        /// </summary>
        private IBasket GetPrintReceiptChequeParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_PrintReceiptCheque

        #region Basket_PrintOverfillCheque


        #region GetPrintOverfillChequeMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetPrintOverfillChequeMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PrintOverfillCheque, Result);
        }
        #endregion
        #region OnPrintOverfillChequeForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_PrintOverfillCheque, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnPrintOverfillChequeForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PrintOverfillCheque);
        }
        #endregion
        #region GetPrintOverfillChequeParam
        /// <summary>
        /// Выполнить команду Command_Basket_PrintOverfillCheque.
        /// </summary>
        private IBasket GetPrintOverfillChequeParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_PrintOverfillCheque

        #region Basket_PrintStornoCheque


        #region GetPrintStornoChequeMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetPrintStornoChequeMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PrintStornoCheque, Result);
        }

        #endregion
        #region OnPrintStornoChequeForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_PrintStornoCheque, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnPrintStornoChequeForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PrintStornoCheque);
        }
        #endregion
        #region GetPrintStornoChequeParam
        /// <summary>
        /// Выполнить команду Command_Basket_PrintStornoCheque.
        /// </summary>
        private IBasket GetPrintStornoChequeParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_PrintStornoCheque

        #region Basket_PrintNonFiscalCheque


        #region GetPrintNonFiscalChequeMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetPrintNonFiscalChequeMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PrintNonFiscalCheque, Result);
        }
        #endregion
        #region OnPrintNonFiscalChequeForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_PrintNonFiscalCheque, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnPrintNonFiscalChequeForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PrintNonFiscalCheque);
        }
        #endregion
        #region GetPrintNonFiscalChequeParam
        /// <summary>
        /// Выполнить команду Command_Basket_PrintNonFiscalCheque.
        /// </summary>
        private IBasket GetPrintNonFiscalChequeParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_PrintNonFiscalCheque

        #region Basket_RepeatCheque


        #region GetRepeatChequeMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetRepeatChequeMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_RepeatCheque, Result);
        }
        #endregion
        #region OnRepeatChequeForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_RepeatCheque, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnRepeatChequeForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_RepeatCheque);
        }
        #endregion
        #region GetRepeatChequeParam
        /// <summary>
        /// Выполнить команду Command_Basket_RepeatCheque.
        /// </summary>
        private IBasket GetRepeatChequeParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_RepeatCheque

        #region Basket_Close


        #region GetCloseMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetCloseMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_Close, Result);
        }
        #endregion
        #region OnCloseForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_Close, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnCloseForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_Close);
        }
        #endregion
        #region GetCloseParam
        /// <summary>
        /// Выполнить команду Command_Basket_Close.
        /// </summary>
        private IBasket GetCloseParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_Close

        #region Basket_ForceClose


        #region GetForceCloseMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetForceCloseMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_ForceClose, Result);
        }
        #endregion
        #region OnForceCloseForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_ForceClose, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnForceCloseForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_ForceClose);
        }
        #endregion
        #region GetForceCloseParam
        /// <summary>
        /// Выполнить команду Command_Basket_ForceClose.
        /// </summary>
        private IBasket GetForceCloseParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_ForceClose

        #region Basket_CalculatePurchasesParameters


        #region GetCalculatePurchasesParametersMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetCalculatePurchasesParametersMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_CalculatePurchasesParameters, Result);
        }
        #endregion
        #region OnCalculatePurchasesParametersForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_CalculatePurchasesParameters, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnCalculatePurchasesParametersForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_CalculatePurchasesParameters);
        }
        #endregion
        #region GetCalculatePurchasesParametersParam
        /// <summary>
        /// Выполнить команду Command_Basket_CalculatePurchasesParameters.
        /// </summary>
        private IBasket GetCalculatePurchasesParametersParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_CalculatePurchasesParameters

        #region Basket_CorrectPurchasesParameters


        #region GetCorrectPurchasesParametersMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetCorrectPurchasesParametersMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_CorrectPurchasesParameters, Result);
        }
        #endregion
        #region OnCorrectPurchasesParametersForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_CorrectPurchasesParameters, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnCorrectPurchasesParametersForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_CorrectPurchasesParameters);
        }
        #endregion
        #region GetCorrectPurchasesParametersParam
        /// <summary>
        /// Выполнить команду Command_Basket_CorrectPurchasesParameters.
        /// </summary>
        private IBasket GetCorrectPurchasesParametersParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_CorrectPurchasesParameters

        #region Basket_ResetPayments


        #region GetResetPaymentsMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetResetPaymentsMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_ResetPayments, Result);
        }
        #endregion
        #region OnResetPaymentsForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_ResetPayments, в который передается параметр.
        /// </summary>
        /// <param name="Param">Параметр.</param>
        /// <param name="Res">Результат.</param>
        private void OnResetPaymentsForbidden(IBasket Param, Result Res)
        {
            OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_ResetPayments);
        }
        #endregion
        #region GetResetPaymentsParam
        /// <summary>
        /// Выполнить команду Command_Basket_ResetPayments.
        /// </summary>
        private IBasket GetResetPaymentsParam()
        {
            return Basket;
        }

        #endregion


        #endregion Basket_ResetPayments

        #region Basket_SetPayMode


        #region GetSetPayModeMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetSetPayModeMessage(Result Result)
        {
            return new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_SetPayMode, Result);
        }

        #endregion


        #endregion Basket_SetPayMode

        #region Basket_AddBankCardIncome


        #region GetAddBankCardIncomeMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetAddBankCardIncomeMessage(Result Result)
        {
            return MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_AddBankCardIncome, Result);
        }

        #endregion
        #region OnOpenOnlineChequeParamsForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_OpenOnlineChequeParams.
        /// </summary>
        /// <param name="Result">Результат.</param>
        private void OnOpenOnlineChequeParamsForbidden(Result Result)
        {
            OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_OpenOnlineChequeParams);
        }
        #endregion
        #region OnOpenCustomerOfdParamsForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_OpenCustomerOfdParams.
        /// </summary>
        /// <param name="Result">Результат.</param>
        private void OnOpenCustomerOfdParamsForbidden(Result Result)
        {
            OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_OpenCustomerOfdParams);
        }
        #endregion
        #region OnOpenUzbekCardTypeForbidden
        /// <summary>
        /// Метод, который выполняется при запрете выполнения команды Basket_OpenUzbekCardType.
        /// </summary>
        /// <param name="Result">Результат.</param>
        private void OnOpenUzbekCardTypeForbidden(Result Result)
        {
            OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_OpenUzbekCardType);
        }

        #endregion


        #endregion Basket_AddBankCardIncome


        #region Basket_CreateFuelPurchase


        #region GetCreateFuelPurchaseMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetCreateFuelPurchaseMessage(Result Result)
        {
            return new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Basket_CreateFuelPurchase, Result);
        }
        #endregion
        #region ExecuteSetIncome
        /// <summary>
        /// Устанавливает денежное поступление корзины.
        /// </summary>
        /// <param name = "Param">Набор данных.</param>
        private Result ExecuteSetIncome(MeasureData<ISum> Param)
        {
            return Basket.SetBasketMoneyIncome(Param);
        }

        #endregion


        #endregion Basket_CreateFuelPurchase

        #region Basket_SetIncome


        #region GetSetIncomeMessage
        /// <param name="Result">Результат выполнения команды.</param>
        private static MessageData<GkEvents> GetSetIncomeMessage(Result Result)
        {
            return new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Basket_SetIncome, Result)
            {
                EventLevel = EventLevels.Error
            };
        }

        #endregion
        #region OnCurrentUserChanged
        /// <summary>
        /// Метод, который выполняется при смене текущего пользователя.
        /// </summary>
        /// <param name="User">Пользователь.</param>
        private void OnCurrentUserChanged(IUser User)
        {
            UserDisplayName = GetUserDisplayName(User);
        }
        #endregion

        #endregion Basket_SetIncome

        #region Basket_AddPayment


        #region CanAddPayment
        /// <summary>
        /// Метод, который выполняется при попытке определить, может ли конкретное средство оплаты быть добавлено.
        /// </summary>
        /// <param name="PaymentIncome">Средство оплаты.</param>
        /// <returns>Может ли средство оплаты быть принято.</returns>
        private static bool CanAddPayment(IPaymentIncome PaymentIncome)
        {
            return PaymentIncome.IncomeType != IncomeTypes.Bonus;
        }
        #endregion
        #region CreatePaymentIncomeContext
        /// <summary>
        /// Создать контекст данных оплаты.
        /// </summary>
        /// <param name="Income">Средство оплаты.</param>
        /// <returns>Контекст.</returns>
        private static IPaymentIncomeContext CreatePaymentIncomeContext(IPaymentIncome Income)
        {
            return new PaymentIncomeContext(Income);
        }

        #endregion


        #endregion Basket_AddPayment

        #region Basket_AddBonusPayment


        #region CanAddBonusPayment
        /// <summary>
        /// Метод, который выполняется при попытке определить, может ли конкретное средство оплаты бонусом быть добавлено.
        /// </summary>
        /// <param name="PaymentIncome">Средство оплаты.</param>
        /// <returns>Может ли средство оплаты бонусом быть принято.</returns>
        private static bool CanAddBonusPayment(IPaymentIncome PaymentIncome)
        {
            return PaymentIncome.IncomeType == IncomeTypes.Bonus;
        }

        #endregion
        #region CreateBonusPaymentIncomeContext
        /// <summary>
        /// Создать контекст данных оплаты бонусами.
        /// </summary>
        /// <param name="Income">Средство оплаты.</param>
        /// <returns>Контекст.</returns>
        private static IPaymentIncomeContext CreateBonusPaymentIncomeContext(IPaymentIncome Income)
        {
            return new PaymentIncomeContext(Income);
        }

        #endregion


        #endregion Basket_AddBonusPayment

        #endregion //Others Command



        #endregion //Base


        #endregion //privat
    }
}
