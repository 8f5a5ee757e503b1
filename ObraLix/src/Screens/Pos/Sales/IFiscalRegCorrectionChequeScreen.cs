namespace ObraLix.Screens.Pos.Sales
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Pos.FiscalReg;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Экран ввода данных для корректировочного чека.
    /// </summary>
    public interface IFiscalRegCorrectionChequeScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Фискализация
        /// </summary>
        IFiscalReg FiscalReg
        {
            get;
        }


        /// <summary>
        /// Класс данных для корректировочного чека коррекции ОФД 1.05
        /// </summary>
        IFiscalRegChequeCorrection105Data Correction105Data
        {
            get;
        }


        /// <summary>
        /// Класс данных для корректировочного чека коррекции ОФД 1.2
        /// </summary>
        IFiscalRegChequeCorrection12Data Correction12Data
        {
            get;
        }

        #region 1.2 Mode specification

        /// <summary>
        /// Инициализация режима
        /// </summary>
        IValue<bool> IsCorrection12SubModeInit
        {
            get;
        }


        /// <summary>
        /// Поиск чека
        /// </summary>
        IValue<bool> IsCorrection12SubModeFinding
        {
            get;
        }


        /// <summary>
        /// Данные чека
        /// </summary>
        IValue<bool> IsCorrection12SubModeChequeData
        {
            get;
        }


        /// <summary>
        /// Признак того, что введены данные чека
        /// </summary>
        IValue<Result?> IsCorrection12ChequeDataValid
        {
            get;
        }

        #endregion // 1.2 Mode specification

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Задать режим коррекции
        /// </summary>
        Result ResetCorrectionMode(
            );
            

        /// <summary>
        /// Sets the correction 105 mode.
        /// </summary>
        Result SetCorrection105Mode();

        /// <summary>
        /// Sets the correction 12 mode.
        /// </summary>
        Result SetCorrection12Mode();
        

        /// <summary>
        /// Sets the sub mode for correction 1.2.
        /// </summary>
        /// <param name="SubMode">The sub mode.</param>
        Result SetCorrection12SubMode(TCorretion12Submode? SubMode);

        #endregion // Methods

    }

}
