namespace ObraLix.ViewModels.Pos.Sales.RetailSales
{
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Services.GkStatus;
    using ObraLix.ViewModels.Pos.Sales.Basket;
    using CoreCli;
    using ObraLix.ViewModels.Helpers;

    public partial class RetailSalesViewModel : GkViewModelBase, IBasketViewModel
    {
        #region Methods

        /// <summary>
        /// Generates diagnostic message about any failure in AddGoodsCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.AddGoods</param>
        private static MessageData<GkEvents> GetAddGoodsMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_AddGoods,
                    Result);

        /// <summary>
        /// Processes forbidden failure in AddGoodsCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.AddGoods</param>
        private void ProcessAddGoodsForbidden(Result Res) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Basket_AddGoods);

        /// <summary>
        /// Generates diagnostic message about any failure in CreateRequiredChequeCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.PrintRequiredCheck</param>
        private static MessageData<GkEvents> GetPrintRequiredChequeMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_PrintRequiredCheque,
                    Result);

        /// <summary>
        /// Processes forbidden failure in CreateRequiredChequeCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.PrintRequiredCheck</param>
        private void ProcessPrintRequiredChequeForbidden(IBasket Param, Result Res) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PrintRequiredCheque);

        /// <summary>
        /// Provides parameter for CreateRequiredChequeCommand()
        /// </summary>
        private IBasket GetPrintRequiredChequeParams() =>
            this.Basket;

        /// <summary>
        /// Generates diagnostic message about any failure in CreateReceiptChequeCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.PrintReceiptCheck</param>
        private static MessageData<GkEvents> GetPrintReceiptChequeMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_PrintReceiptCheque,
                    Result);

        /// <summary>
        /// Processes forbidden failure in CreateReceiptChequeCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.PrintReceiptCheck</param>
        private void ProcessPrintReceiptChequeForbidden(IBasket Param, Result Res) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PrintReceiptCheque);

        /// <summary>
        /// Provides parameter for CreateReceiptChequeCommand()
        /// </summary>
        private IBasket GetPrintReceiptChequeParams() =>
            this.Basket;

        /// <summary>
        /// Generates diagnostic message about any failure in CreateOverfillChequeCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.PrintOverfillCheck</param>
        private static MessageData<GkEvents> GetPrintOverfillChequeMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_PrintOverfillCheque,
                    Result);

        /// <summary>
        /// Processes forbidden failure in CreateOverfillChequeCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.PrintOverfillCheck</param>
        private void ProcessPrintOverfillChequeForbidden(IBasket Param, Result Res) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PrintOverfillCheque);

        /// <summary>
        /// Provides parameter for CreateOverfillChequeCommand()
        /// </summary>
        private IBasket GetPrintOverfillChequeParams() =>
            this.Basket;

        /// <summary>
        /// Generates diagnostic message about any failure in CreateStornoChequeCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.PrintStornoCheck</param>
        private static MessageData<GkEvents> GetPrintStornoChequeMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_PrintStornoCheque,
                    Result);

        /// <summary>
        /// Processes forbidden failure in CreateStornoChequeCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.PrintStornoCheck</param>
        private void ProcessPrintStornoChequeForbidden(IBasket Param, Result Res) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PrintStornoCheque);

        /// <summary>
        /// Provides parameter for CreateStornoChequeCommand()
        /// </summary>
        private IBasket GetPrintStornoChequeParams() =>
            this.Basket;

        /// <summary>
        /// Generates diagnostic message about any failure in CreateNonFiscalChequeCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.PrintNonfiscalCheck</param>
        private static MessageData<GkEvents> GetPrintNonFiscalChequeMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_PrintNonFiscalCheque,
                    Result);

        /// <summary>
        /// Processes forbidden failure in CreateNonFiscalChequeCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.PrintNonfiscalCheck</param>
        private void ProcessPrintNonFiscalChequeForbidden(IBasket Param, Result Res) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_PrintNonFiscalCheque);

        /// <summary>
        /// Provides parameter for CreateNonFiscalChequeCommand()
        /// </summary>
        private IBasket GetPrintNonFiscalChequeParams() =>
            this.Basket;

        /// <summary>
        /// Generates diagnostic message about any failure in CloseCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.ClosePurchase</param>
        private static MessageData<GkEvents> GetCloseMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_Close,
                    Result);

        /// <summary>
        /// Processes forbidden failure in CloseCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.ClosePurchase</param>
        private void ProcessCloseForbidden(IBasket Param, Result Res) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_Close);

        /// <summary>
        /// Provides parameter for CloseCommand()
        /// </summary>
        private IBasket GetCloseParams() =>
            this.Basket;

        /// <summary>
        /// Generates diagnostic message about any failure in ForceCloseCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.ForceClosePurchase</param>
        private static MessageData<GkEvents> GetForceCloseMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_ForceClose,
                    Result);

        /// <summary>
        /// Processes forbidden failure in ForceCloseCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.ForceClosePurchase</param>
        private void ProcessForceCloseForbidden(IBasket Param, Result Res) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_ForceClose);

        /// <summary>
        /// Provides parameter for ForceCloseCommand()
        /// </summary>
        private IBasket GetForceCloseParams() =>
            this.Basket;

        /// <summary>
        /// Generates diagnostic message about any failure in CalculatePurchaseParametersCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.ClosePurchase</param>
        private static MessageData<GkEvents> GetCalculatePurchaseParametersMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_CalculatePurchasesParameters,
                    Result);

        /// <summary>
        /// Processes forbidden failure in CalculatePurchaseParametersCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.ClosePurchase</param>
        private void ProcessCalculatePurchaseParametersForbidden(IBasket Param, Result Res) =>
            this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_CalculatePurchasesParameters);

        /// <summary>
        /// Provides parameter for CalculatePurchaseParametersCommand()
        /// </summary>
        private IBasket GetCalculatePurchaseParametersParams() =>
            this.Basket;

        /// <summary>
        /// Generates diagnostic message about any failure in CorrectPurchaseParametersCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.CorrectPurchaseParameters</param>
        private static MessageData<GkEvents> GetCorrectPurchaseParametersMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_CorrectPurchasesParameters,
                    Result);

        /// <summary>
        /// Processes forbidden failure in CorrectPurchaseParametersCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.CorrectPurchaseParameters</param>
        private void ProcessCorrectPurchaseParametersForbidden(IBasket Param, Result Res) =>
            this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_CorrectPurchasesParameters);

        /// <summary>
        /// Provides parameter for CorrectPurchaseParametersCommand()
        /// </summary>
        private IBasket GetCorrectPurchaseParametersParams() =>
            this.Basket;

        /// <summary>
        /// Generates diagnostic message about any failure in TakePaymentInCashCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.SetBasketPay -> ResetPayments</param>
        private static MessageData<GkEvents> GetResetPaymentsMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_ResetPayments,
                    Result);

        /// <summary>
        /// Processes forbidden failure in TakePaymentInCashCommand()
        /// </summary>
        /// <param name="Res">None failure Result, returned by ISaleSystemGeneralService.SetBasketPay -> ResetPayments</param>
        private void ProcessResetPaymentsForbidden(IBasket Param, Result Res) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Basket_ResetPayments);

        /// <summary>
        /// Provides parameter for TakePaymentInCashCommand()
        /// </summary>
        private IBasket GetResetPaymentsParams() =>
            this.Basket;

        /// <summary>
        /// Generates diagnostic message about any failure in AddBankCardIncomeCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.SetBasketPay</param>
        private static MessageData<GkEvents> GetSetPayModeMessageData(Result Result) =>
            new MessageData<GkEvents>(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_SetPayMode,
                    Result);

        /// <summary>
        /// Generates diagnostic message about any failure in AddBankCardIncomeCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.SetBasketPay</param>
        private static MessageData<GkEvents> GetAddBankCardIncomeMessageData(Result Result) =>
            MessageDataGenerator.WitoutUiErrors(
                    SeverityLevels.Blocking,
                    GkEvents.Basket_AddBankCardIncome,
                    Result);

        /// <summary>
        /// Processes forbidden failure in OpenOnlineChequeParamsCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ICardPaymentManagerService.StartPayment</param>
        private void ProcessOpenOnlineChequeParamsForbidden(Result Result) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_OpenOnlineChequeParams);

        /// <summary>
        /// Processes forbidden failure in OpenUzbekCardTypeCommand()
        /// </summary>
        /// <param name="Result">None failure Result, returned by ICardPaymentManagerService.StartPayment</param>
        private void ProcessOpenUzbekCardTypeForbidden(Result Result) =>
            // Tasks, which have not their explicit processing
            this.OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_OpenUzbekCardType);

        /// <summary>
        /// Setup Basket money income in Execute method
        /// </summary>
        /// <param name="Param">Income in cash value</param>
        private Result SetupBasket(CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Param) =>
            this.Basket.SetBasketMoneyIncome(Param);

        /// <summary>
        /// Generates diagnostic message about any failure in setting Basket income
        /// </summary>
        /// <param name="Result">None failure Result, returned by ISaleSystemGeneralService.SetIncome</param>
        private static MessageData<GkEvents> GetSetIncomeMessageData(Result Result) =>
            new MessageData<GkEvents>(
                SeverityLevels.Background,
                GkEvents.Basket_SetIncome,
                Result) { EventLevel = EventLevels.Error };
		#endregion

        #region Auxilary Methods

		/// <summary>
        /// Tells, if PaymentIncome is money income
        /// </summary>
        /// <param name="PaymentIncome">Payment income to check</param>
        /// <returns>True, if Payment income is money income; false otherwise</returns>
        /// <remarks>That method MUST be static, otherwise, CopyIncomesExceptBonus() won't work</remarks>
        private static bool IsMoneyIncome(IPaymentIncome PaymentIncome) =>
            PaymentIncome.IncomeType != IncomeTypes.Bonus;

        /// <summary>
        /// Creates new PaymentIncomeContext
        /// </summary>
        /// <param name="Income">Payment income to be base for PaymentIncomeContext</param>
        /// <returns>Created PaymentIncomeContext</returns>
        /// <remarks>That method MUST be static, otherwise, CopyIncomesExceptBonus() won't work</remarks>
        private static IPaymentIncomeContext CreateMoneyPaymentIncomeContext(IPaymentIncome Income) =>
            new PaymentIncomeContext(Income);

        /// <summary>
        /// Tells, if PaymentIncome is bonus income
        /// </summary>
        /// <param name="PaymentIncome">Payment income to check</param>
        /// <returns>True, if Payment income is bonus income; false otherwise</returns>
        /// <remarks>That method MUST be static, otherwise, CopyBonuses() won't work</remarks>
        private static bool IsBonusIncome(IPaymentIncome PaymentIncome) =>
            PaymentIncome.IncomeType == IncomeTypes.Bonus;

        /// <summary>
        /// Creates new PaymentIncomeContext
        /// </summary>
        /// <param name="Income">Payment income to be base for PaymentIncomeContext</param>
        /// <returns>Created PaymentIncomeContext</returns>
        /// <remarks>That method MUST be static, otherwise, CopyBonuses() won't work</remarks>
        private static IPaymentIncomeContext CreateBonusPaymentIncomeContext(IPaymentIncome Income) =>
            new PaymentIncomeContext(Income);
		#endregion
    }
}
