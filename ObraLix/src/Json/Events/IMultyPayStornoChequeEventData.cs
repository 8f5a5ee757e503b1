using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IMultyPayStornoChequeEventData : IJsonEventData
    {
        /// <summary>
        /// Номер корзины
        /// </summary>
        int? Basket{ get; set; }

        /// <summary>
        /// Ид ФР
        /// </summary>
        int FiscalRegId{ get; }        

        /// <summary>
        /// Номер документа
        /// </summary>
        int FiscalDocumentNumber{ get; }

        /// <summary>
        /// Сумма
        /// </summary>
        double Sum{ get; }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        int PayMode{ get; }

        /// <summary>
        /// Номер карты
        /// </summary>
        string CardNumber{ get; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        string AdditionalInfo{ get; }       

        /// <summary>
        /// Состояние ФР
        /// </summary>
        List<FiscalRegStateSubEventData> Fiscals{ get; }

        List<CheckPaymentSubEventData> Payments{ get; }
    }
}
