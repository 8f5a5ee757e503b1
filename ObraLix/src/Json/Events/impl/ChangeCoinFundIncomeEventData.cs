using System;
using System.Collections.Generic;
using System.Linq;
using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    /// Класс, используется для десеариализации JSON, для дальнейшей обработки. 
    /// Класс является оберткой для данных о событии.
    /// </summary>
    [DataContract]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Money", Justification = "Name from contract")]
    public class ChangeCoinFundIncomeEventData : IChangeCoinFundIncomeEventData
    {

        #region IChangeCoinFundIncomeEventData Members

        /// <summary>
        ///  Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.ChangeCoinFundIncome; } }

        /// <summary>
        /// Номер ФР.
        /// </summary>
        [DataMember(Name = "FRID")]
        public int FiscalRegId { get; set; }

        /// <summary>
        /// Номер документа.
        /// </summary>
        [DataMember(Name = "DocNum")]
        public int DocumentNumber { get; set; }

        /// <summary>
        /// Сумма внесения.
        /// </summary>
        [DataMember(Name = "SumInc")]
        public Double IncomeSum { get; set; }

        /// <summary>
        /// Дополнительная информация.
        /// </summary>
        [DataMember(Name = "AddInfo")]
        public String AdditionalInfo { get; set; }

        /// <summary>
        /// Состояния ФР.
        /// </summary>
        [DataMember(Name = "Fiscals")]
        public List<FiscalRegStateSubEventData> FiscalRegState { get; set; }


        #endregion

    }//ChangeCoinFundIncomeEventData
}//namespace ObraLix.Json.Events.impl
