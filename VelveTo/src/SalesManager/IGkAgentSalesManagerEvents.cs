using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager
{

    #region ------ Events type -----

    /// <summary>
    /// Информирует об считанном кассой штрих-кодом товара
    /// </summary>
    #endregion

    /// <summary>
    /// Хранит в себе различные события из Sales
    /// </summary>
    public interface IGkAgentSalesManagerEvents
    {
        /// <summary>
        /// Информирует подписчиков об изменении статуса любой подсистемы продаж
        /// </summary>
        event EventHandler<EventArgs>                                           SalesStatusChanged;

        /// <summary>
        /// информирует подписчиков об считанном кассой штрих-кодом товара
        /// </summary>
        event EventHandler<BarcodeReadEventArgs>                                BarcodeRead;
    }
}
