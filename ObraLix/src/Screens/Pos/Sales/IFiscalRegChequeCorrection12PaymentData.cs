namespace ObraLix.Screens.Pos.Sales
{

    using CoreCli;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Pos.FiscalReg;

    /// <summary>
    /// Интерфейс класса данных для платежа с целью коррекции
    /// </summary>
    public interface IFiscalRegChequeCorrection12PaymentData
    {

        #region Properties

        /// <summary>
        /// Номер платежа в списке
        /// </summary>
        uint PayId
        {
            get;
        }


        /// <summary>
        /// Сумма платежа
        /// </summary>
        ISum PaySum
        {
            get;
        }


        /// <summary>
        /// Тип платежа
        /// </summary>
        IValidatableValue<IFiscalRegPayType> FrPayType
        {
            get;
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Задать сумму платежа
        /// </summary>
        /// <param name="PaySum">сумма платежа</param>
        Result SetPaySum(MeasureData<ISum> PaySum);


        /// <summary>
        /// Задать тип платежа
        /// </summary>
        /// <param name="FrPayType">тип платежа</param>
        Result SetFrPayType(IFiscalRegPayType FrPayType);

        #endregion // Methods

    }

}
