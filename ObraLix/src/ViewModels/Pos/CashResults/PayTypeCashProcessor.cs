/*
 * Keeps four running totals (sale, storno and their differences) over one collection of fiscal pay
 * types. It listens both to the collection and to each pay type's SumData, and it recalculates all
 * four totals from scratch whenever either one raises an event. The Sum objects are created once
 * and updated in place, so consumers can hold on to the references returned by the properties.
 */
using System;
using System.Collections.Specialized;
using Catel;
using CoreCli.Log;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.FiscalReg;


namespace ObraLix.ViewModels.Pos.CashResults
{
    /// <summary>
    /// Расчитывает кассу для указанного списка ФР-типов оплат.
    /// </summary>
    /// <remarks>
    /// В конструкторе принимается коллекция ФР-типов оплат с одним и только одним видом кассы: наличные (IsCash = true), либо безнал (IsCash = false)
    /// </remarks>
    public class PayTypeCashProcessor : ObservableObjectBase, IPayTypeCashProcessor, IDisposable
    {
        /// <summary>
        /// The caller's view is not owned here. The processor only subscribes to it and
        /// unsubscribes from it.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<IFiscalRegPayType> m_FiscalRegPayTypes;
        private readonly ILog m_Log;

        /// <summary>
        /// Readonly instances that are never replaced. SumSale and the other properties always
        /// return these same objects, which change value on each recalculation.
        /// </summary>
        private readonly Sum m_SumSale = new Sum();
        private readonly Sum m_SumStorno = new Sum();
        private readonly Sum m_DiffSale = new Sum();
        private readonly Sum m_DiffStorno = new Sum();

        public PayTypeCashProcessor(
            System.Collections.ObjectModel.ObservableCollection<IFiscalRegPayType> FiscalRegPayTypes,
            ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            m_Log = Log;

            Logs.Trace(m_Log, "PayTypeCashResults Constructor - begin");

            Argument.IsNotNull("FiscalRegPayTypes", FiscalRegPayTypes);
            m_FiscalRegPayTypes = FiscalRegPayTypes;

            Init();

            Logs.Trace(m_Log, "PayTypeCashResults Constructor - end");
        }


        private void Init()
        {
            // The collection handler is subscribed first, then each existing item with SumData,
            // and then the totals are computed once. This makes the sums valid straight after
            // construction.
            m_FiscalRegPayTypes.CollectionChanged += FiscalRegPayTypesOnCollectionChanged;

            foreach (var payType in m_FiscalRegPayTypes)
            {
                if (payType.SumData != null)
                {
                    payType.SumData.PropertyChanged += PayTypesSumDataOnPropertyChanged;
                }
            }
            UpdatePayTypesSumData();
        }

        private void FiscalRegPayTypesOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            // Removed items are unsubscribed and added items are subscribed. A Replace change
            // supplies both lists, and either list can be null.
            if (Args.OldItems != null)
            {
                foreach (IFiscalRegPayType payType in Args.OldItems)
                {
                    if (payType != null && payType.SumData != null)
                    {
                        payType.SumData.PropertyChanged -= PayTypesSumDataOnPropertyChanged;
                    }
                }
            }

            if (Args.NewItems != null)
            {
                foreach (IFiscalRegPayType payType in Args.NewItems)
                {
                    if (payType != null && payType.SumData != null)
                    {
                        payType.SumData.PropertyChanged += PayTypesSumDataOnPropertyChanged;
                    }
                }
            }

            UpdatePayTypesSumData();
        }

        private void PayTypesSumDataOnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs PropertyChangedEventArgs)
        {
            // Any property change on any item triggers a full recalculation over all pay types,
            // not an incremental update.
            UpdatePayTypesSumData();
        }

        private void UpdatePayTypesSumData()
        {
            Logs.Trace(m_Log, "[PayTypeCashResults]: UpdatePayTypesSumData() - begin");

            // Null means "no value", which is different from zero. An accumulator stays null if no
            // pay type contributes a non-null value.
            double? sumSale = null;
            double? sumStorno = null;
            double? diffSale = null;
            double? diffStorno = null;

            IFiscalRegSumData sumData = null;

            foreach (var payType in m_FiscalRegPayTypes)
            {
                if (payType.SumData == null)
                {
                    continue;
                }

                // Null values are skipped, so for example SumSale values of 100, null and 50 add
                // up to 150.
                GetSumData(ref sumSale, payType.SumData.SumSale);
                GetSumData(ref sumStorno, payType.SumData.SumStorno);
                GetSumData(ref diffSale, payType.SumData.DiffSale);
                GetSumData(ref diffStorno, payType.SumData.DiffStorno);

                if (payType.SumData != null)
                {
                    sumData = payType.SumData;
                }
            }

            // The measure and precision come from the last pay type that had SumData. If no pay
            // type had SumData, GetSumData was never called, so all four accumulators are null and
            // are assigned directly.
            if (sumData != null)
            {
                m_SumSale.UpdateValue(MeasureData.ForMeasurable<ISum>(sumSale, sumData.SumSale.Measure, sumData.SumSale.DefaultDecimalPrecision));
                m_SumStorno.UpdateValue(MeasureData.ForMeasurable<ISum>(sumStorno, sumData.SumStorno.Measure, sumData.SumStorno.DefaultDecimalPrecision));
                m_DiffSale.UpdateValue(MeasureData.ForMeasurable<ISum>(diffSale, sumData.DiffSale.Measure, sumData.DiffSale.DefaultDecimalPrecision));
                m_DiffStorno.UpdateValue(MeasureData.ForMeasurable<ISum>(diffStorno, sumData.DiffStorno.Measure, sumData.DiffStorno.DefaultDecimalPrecision));
            }
            else
            {
                m_SumSale.Value = sumSale;
                m_SumStorno.Value = sumStorno;
                m_DiffSale.Value = diffSale;
                m_DiffStorno.Value = diffStorno;
            }

            Logs.Info(m_Log, "Обновлись значения Фискальных сумм для ФР");
            Logs.Trace(m_Log, "[PayTypeCashResults]: UpdatePayTypesSumData() - end");
        }

        /// <summary>
        /// Adds Sum.Value to Value in a null-aware way. A null Sum logs an error and changes
        /// nothing, and a null Sum.Value also changes nothing. The first non-null value replaces
        /// null, and later ones are added, so null plus 20 gives 20, and 20 plus 30 gives 50.
        /// </summary>
        private void GetSumData(ref double? Value, ISum Sum)
        {
            if (Sum == null)
            {
                Logs.Error(m_Log, "[PayTypeCashResults]: GetSumData() - Sum == null, Неверное значение параметра");
                return;
            }

            if (Sum.Value == null)
            {
                return;
            }

            if (Value == null)
            {
                Value = Sum.Value;
                return;
            }

            Value = Value + Sum.Value;
        }

        /// <summary>
        /// Unsubscribes from the items that are in the collection now, and from the collection
        /// itself. The four sums keep their last values.
        /// </summary>
        protected override void OnDisposing()
        {
            foreach (var payType in m_FiscalRegPayTypes)
            {
                if (payType.SumData != null)
                {
                    payType.SumData.PropertyChanged -= PayTypesSumDataOnPropertyChanged;
                }
            }

            m_FiscalRegPayTypes.CollectionChanged -= FiscalRegPayTypesOnCollectionChanged;
        }


        public ISum SumSale { get { return m_SumSale; } }

        public ISum SumStorno { get { return m_SumStorno; } }

        public ISum DiffSale { get { return m_DiffSale; } }

        public ISum DiffStorno { get { return m_DiffStorno; } }
    }
}
