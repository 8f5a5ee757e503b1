/*
 * Update event argument made of four change flags. Outside code obtains instances through
 * CreateCommonUpdateArg, because the constructor is protected. The factory copies each flag as
 * given, so any mix is allowed, including all four false.
 */
using System;

namespace VelveTo.SalesManager
{
    /// <summary>
    /// Аргумент события CSalesManagerCli::Updated
    /// </summary>
    public class SalesManagerUpdateArg : EventArgs
    {
        
        /// <summary>
        /// Example: CreateCommonUpdateArg(true, false, false, false) yields an argument where only
        /// StatusChanged is true.
        /// </summary>
        public static SalesManagerUpdateArg CreateCommonUpdateArg(bool StatusChanged, bool ShiftChanged, bool UserAutoChequeChanged, bool SalesBradetoProtocolValidChanged)
        {
            SalesManagerUpdateArg a = new SalesManagerUpdateArg();
            a.StatusChanged = StatusChanged;
            a.ShiftChanged = ShiftChanged;
            a.UserAutoChequeChanged = UserAutoChequeChanged;
            a.SalesBradetoProtocolValidChanged = SalesBradetoProtocolValidChanged;

            return a;
        }

        /// <summary>
        /// Protected, so outside code must use the factory or derive; flags start false.
        /// </summary>
        protected SalesManagerUpdateArg()
        { }
        #region Public Properties

        /// <summary>
        /// Статус менеджера продаж изменился
        /// </summary>
        public bool StatusChanged { get; set; }

        /// <summary>
        /// Смена изменилась
        /// </summary>
        public bool ShiftChanged { get; set; }

        /// <summary>
        /// Авторегистрация изменилась
        /// </summary>
        public bool UserAutoChequeChanged { get; set; }

        /// <summary>
        /// Действительность протокола ГНФ изменилась
        /// </summary>
        public bool SalesBradetoProtocolValidChanged { get; set; }

        #endregion
    }
}
