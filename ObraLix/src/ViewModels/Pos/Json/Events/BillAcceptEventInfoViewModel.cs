/*
 * Exposes a bill accept event's currency and rate, both nullable, straight from the wrapped
 * record.
 */
using System;

using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class BillAcceptEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IBillAcceptEventInfo m_Info;
        #endregion
        #region Конструктор
        public BillAcceptEventInfoViewModel(IBillAcceptEventInfo Info)
        {
            Catel.Argument.IsNotNull("Info", Info);

            m_Info = Info;
        }
        #endregion
        #region Интерфейс

        #region IBillAcceptEventInfo
        /// <summary>
        /// The names differ: CurrencyCode reads the record's Currency property.
        /// </summary>
        public Nullable<int> CurrencyCode { get { return m_Info.Currency; } }

        /// <summary>
        /// A null rate passes through unchanged.
        /// </summary>
        public Nullable<double> Rate { get { return m_Info.Rate; } }
        #endregion

        #endregion
    }
}
