/*
 * Keeps a cached currency measure built from the system's configured currency, and rebuilds it
 * whenever the system info object raises its "SystemCurrencyChanged" event. The constructor
 * subscribes to that event and then computes the first value, so GetCurrencyMeasure gives a mapped
 * measure straight after construction. Reads and refreshes take the same lock, so a reader never
 * sees a refresh that is half done. The Ext extensions turn the system currency enum into a
 * measure. They also give measure data that has no measure the helper's current currency together
 * with Amount.
 */
using System;
using CoreCs.Events.impl;
using CoreCs.Units.common.v2;
using VelveTo.Configurator;
using ObraLix.Models.TheChief;

namespace ObraLix.Models.Helpers
{
    /// <summary>
    /// Класс-помощник для работы с текущей валюатой в потокобезопасном варианте
    /// (например получения кешированной меры)
    /// </summary>
    public class CurrencyHelperThreadSafe : IDisposable
    {
        /// <summary>
        /// Текущая мера валюты
        /// </summary>
        private Measures m_CurrencyMeasure;
        
        /// <summary>
        /// Системная информация
        /// </summary>
        private readonly ISystemInfo m_SystemInfo;

        /// <summary>
        /// Лочка для потоковости
        /// </summary>
        private readonly object m_CurrencyLock = new object( );

        /// <summary>
        /// Слушатель события об сменен текущей валюты
        /// </summary>
        private readonly EventsListener m_SystemCurrencyChangedListener;

        /// <summary> Конструктор </summary>
        public CurrencyHelperThreadSafe(ISystemInfo SystemInfo)
        {
            // Сохраним параметры
            m_SystemInfo = SystemInfo;
            // The listener is built for the "SystemCurrencyChanged" event of the stored system
            // info object, with null passed as its first argument.
            var builder = new EventInfoBuilder();
            m_SystemCurrencyChangedListener =
                new EventsListener(
                    null,
                    builder
                        .On( m_SystemInfo, "SystemCurrencyChanged" ) );
            // Subscribing before the first UpdateCurrency call means a currency change that fires
            // just after this line is still handled and not lost in between.
            m_SystemCurrencyChangedListener.EventRaised += SystemCurrencyChangedListenerOnEventRaised;

            // The initial computation ensures callers get a value mapped from the current system
            // currency and not the field's default.
            UpdateCurrency();
        }

        /// <summary>
        /// Получить текущую потокобезопасно меру валюты
        /// </summary>
        public Measures GetCurrencyMeasure()
        {
            // This lock is the one UpdateCurrency takes, so a read waits for a refresh that is in
            // progress.
            lock (m_CurrencyLock)
                return m_CurrencyMeasure;
        }

        #region IDisposable

        public void Dispose( )
        {
            // Only the listener is disposed; the cached measure stays readable through
            // GetCurrencyMeasure.
            m_SystemCurrencyChangedListener.Dispose( );
        }

        #endregion

        #region Слушатели событий
        
        /// <summary> Слушатель события об смене текущей валюты </summary>
        private void SystemCurrencyChangedListenerOnEventRaised( Object Sender, EventArgs Args )
        {
            // This runs on whatever thread raises the event, which is why the refresh goes through
            // the lock.
            UpdateCurrency();
        }

        #endregion

        /// <summary>
        /// Обновить текущую валюту
        /// </summary>
        private void UpdateCurrency()
        {
            lock (m_CurrencyLock)
            {
                // A currency that is not in the mapping, or the undefined one, caches
                // Measures.Undefined; the false flag changes nothing, because the mapping never
                // reads it.
                m_CurrencyMeasure = Ext.SystemCurrencyToMeasure( m_SystemInfo.SystemCurrency, false );
            }
        }
    }

    /// <summary>
    /// Методы расширения, касающиеся обработки валют
    /// </summary>
    public static class Ext
    {
        /// <summary>
        /// Returns the data unchanged when it already has a measure; otherwise it swaps in a double
        /// measure of the helper's current currency and Amount. The helper is used only in that
        /// second case.
        /// </summary>
        public static MeasureData<T> WithCurrencyAndAmountMeasureIfUndefined<T>(
            this MeasureData<T> Data,
            CurrencyHelperThreadSafe CurrencyHelper )
        {
            if (Data.Measure != Measures.Undefined)
                return Data;

            return Data.WithDoubleMeasure( CurrencyHelper.GetCurrencyMeasure( ), Measures.Amount );
        }

        /// <summary>
        /// Maps each listed TCurrencies value one-to-one to its Measures counterpart;
        /// fSuppressUndefinedFail is not read in the body.
        /// </summary>
        public static Measures SystemCurrencyToMeasure( this TCurrencies SystemCurrency, bool fSuppressUndefinedFail )
        {
            switch (SystemCurrency)
            {
                case TCurrencies.GK_MONEY_CFG_USD:
                    return Measures.Usd;
                case TCurrencies.GK_MONEY_CFG_EURO:
                    return Measures.Euro;
                case TCurrencies.GK_MONEY_CFG_RUS_RUB:
                    return Measures.RusRub;
                case TCurrencies.tcr_RUS_WITHOUT_PENNI:
                    return Measures.wholerub;
                case TCurrencies.tcr_H_RUS_WITH_PENNI:
                    return Measures.hrub;
                case TCurrencies.tcr_H_RUS_WITHOUT_PENNI:
                    return Measures.wholehrub;
                case TCurrencies.tcr_DISCONTRY:
                    return Measures.discountry;
                case TCurrencies.tcr_ARMENIA:
                    return Measures.dolar_armenia;
                case TCurrencies.GK_MONEY_CFG_KAZ_TENGE:
                    return Measures.KazTenge;
                case TCurrencies.tcr_UKRAINE:
                    return Measures.griven_ukraine;
                case TCurrencies.GK_MONEY_CFG_BEL_RUB:
                    return Measures.BelRub;
                case TCurrencies.tcr_MOLDAVIA:
                    return Measures.moldova;
                case TCurrencies.tcr_LITVA:
                    return Measures.litva;
                case TCurrencies.tcr_ESTONIA:
                    return Measures.eston;
                case TCurrencies.tcr_LATVIA:
                    return Measures.latvia;
                case TCurrencies.GK_MONEY_CFG_KIRGIZ_SOM:
                    return Measures.KirgizSom;
                case TCurrencies.GK_MONEY_CFG_UZBEK_SUM_2:
                    return Measures.UzbekSum2;
                case TCurrencies.tcr_ALBANIA:
                    return Measures.albania;
                case TCurrencies.tcr_HORVATIA:
                    return Measures.horvatia;
                case TCurrencies.tcr_GERMANY:
                    return Measures.germany;
                case TCurrencies.tcr_CHINA:
                    return Measures.china;
                // The explicit undefined case gives the same result as default, so every unlisted
                // value also maps to Measures.Undefined.
                case TCurrencies.GK_MONEY_CFG_UNDEFINED:
                    return Measures.Undefined;
                default:
                    return Measures.Undefined;
            }
        }
    }
}
