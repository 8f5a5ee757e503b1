namespace VelveTo.SalesManager
{
    /// <summary>
    /// Параметры внесения сторнированной (отмененной) оплаты
    /// </summary>
    public struct StornoPaymentModificationData
    {
        #region Public constructors

        /// <param name="PaymentIncomeId">ID записи оплаты</param>
        /// <param name="PaySum">Сумма доплаты</param>
        /// <param name="MaxSum">Максимальная сумма платежа</param>
        public StornoPaymentModificationData(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentIncome> PaymentIncomeId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> PaySum,
            CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> MaxSum)
            : this()
        {
            this.PaymentIncomeId = PaymentIncomeId;
            this.PaySum = PaySum;
            this.MaxSum = MaxSum;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// ID записи оплаты
        /// </summary>
        public CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentIncome> PaymentIncomeId { get; set; }

        /// <summary>
        /// Сумма доплаты
        /// </summary>
        public CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> PaySum { get; set; }

        /// <summary>
        /// Максимальная сумма платежа
        /// </summary>
        public CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> MaxSum { get; set; }

        #endregion
    }
}
