namespace ObraLix.Screens.Pos.Sales
{

    using CoreCli;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using VelveTo.SalesManager.FiscalRegManager;
    using ObraLix.Models.Pos.FiscalReg;

    /// <summary>
    /// Данные по покупкам, входящим в чек для коррекции.
    /// </summary>
    public interface IFiscalRegChequeCorrection12PurchaseData
    {

        #region Properties

        /// <summary>
        /// номер покупки в списке
        /// </summary>
        uint PurchId
        {
            get;
        }


        /// <summary>
        /// Наименование
        /// </summary>
        IValidatableValue<string> Name 
        {
            get;
        }

        /// <summary>
        /// Тип единицы измерения
        /// </summary>
        IValidatableValue<TFnsUnitsTypes?> FrUnitsType
        {
            get;
        }

        /// <summary>
        /// Количество
        /// </summary>
        IQuantity Quantity
        {
            get;
        }

        /// <summary>
        /// Цена
        /// </summary>
        IPrice Price
        {
            get;
        }

        /// <summary>
        /// Секция НДС
        /// </summary>
        IValidatableValue<IFiscalRegTaxSection> TaxSection
        {
            get;
        }

        /// <summary>
        /// Сумма покупки
        /// </summary>
        IValidatableValue<double?> PurchSum
        {
            get;
        }


        /// <summary>
        /// Признак корректного значения количества
        /// </summary>
        bool IsQuantityValueOk {
            get;
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Задать наименование
        /// </summary>
        /// <param name="Name">наименование</param>
        Result SetPurchName(string Name);


        /// <summary>
        /// Задать тип единицы измерения
        /// </summary>
        /// <param name="UnitsType">тип единицы измерения, если есть, или null</param>
        Result SetPurchFrUnitsType(TFnsUnitsTypes? UnitsType);


        /// <summary>
        /// Задать кол-во
        /// </summary>
        /// <param name="Quantity">кол-во</param>
        Result SetPurchQuantity(MeasureData<IQuantity> Quantity);


        /// <summary>
        /// Задать цену
        /// </summary>
        /// <param name="Price">цена</param>
        Result SetPurchPrice(MeasureData<IPrice> Price);


        /// <summary>
        /// Задать секцию НДС
        /// </summary>
        /// <param name="TaxSection">секция НДС</param>
        Result SetPurchTaxSection(IFiscalRegTaxSection TaxSection);

        #endregion // Methods

    }

}
