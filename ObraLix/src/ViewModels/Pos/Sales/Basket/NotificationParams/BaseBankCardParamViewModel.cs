/*
 * Base view model for acquiring-related notification windows; it keeps PayMode matched to the
 * payment named by the parameter. GetActivePayMode finds the basket income whose ActivePaymentId
 * equals the parameter's and writes that income's PayModeId into m_PayModeId. The mapper
 * registered in the constructor turns that id into an IPayMode through the pay mode manager and
 * passes it to UpdatePayMode. The lookup reruns when the parameter's ActivePaymentId changes or
 * the basket's payment sources collection changes. Both handlers are removed in OnClosed, and
 * derived classes must call the base OnClosed.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Services.Message;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    /// <summary>
    /// Базовая модель просмотра для наследников, зависящих от месседж боксов с параметрами от лица эквайринга.
    /// </summary>
    /// <typeparam name="T"> Тип параметра, от лица которого работает данная месседж бокс модель. </typeparam>
    public abstract class BaseBankCardParamViewModel<T> : BaseNotificationParamViewModel<T> where T : IBankCardParams
    {
        private readonly IPayModeManager m_PayModeManager;
        private IPayMode m_PayMode;
        /// <summary>
        /// Pay mode id watched by the mapper; writing it is the only way PayMode gets updated.
        /// </summary>
        private readonly DispatcherEditableValue<Id<CoreCs.BaseTypes.CPayMode>> m_PayModeId = new DispatcherEditableValue<Id<CoreCs.BaseTypes.CPayMode>>();

        /// <summary>
        /// Создает экземпляр базовой модели просмотра для наследников, работающих от лица месседж боксов с параметрами от лица эквайринга.
        /// </summary>
        protected BaseBankCardParamViewModel(T Params, IPayModeManager PayModeManager, ObraLix.ViewModels.Commands.factories.IGkCommandFactory GkCommandFactory, ILog Log) : base(Params, GkCommandFactory, Log)
        {
            Catel.Argument.IsNotNull("PayModeManager", PayModeManager);

            m_PayModeManager = PayModeManager;
            // The mapper is registered as disposable so it is released together with this view
            // model.
            RegisterDisposable(new ManagerBasedItemMapper<IPayMode, CoreCs.BaseTypes.CPayMode>(m_PayModeId, NullPayMode.Instance, UpdatePayMode, m_PayModeManager));

            Params.ActivePaymentId.ValueChanged += ActivePaymentIdOnValueChanged;
            // Initial lookup, done after subscribing so a later payment change is not missed.
            GetActivePayMode();

            // Subscribes only when the basket and its payment sources exist; OnClosed checks the
            // same condition before unsubscribing.
            if (Basket != null && Basket.PaymentSources != null)
            {
                Basket.PaymentSources.CollectionChanged += ActivePayModesOnCollectionChanged;
            }
        }


        public IPayMode PayMode
        {
            get { return m_PayMode; }
            private set
            {
                // Unchanged values raise no PropertyChanged, so repeated lookups of the same pay
                // mode cause no view updates.
                if (m_PayMode == value)
                {
                    return;
                }
                m_PayMode = value;
                RaisePropertyChanged("PayMode");
            }
        }

        public ISum NewMoneySum { get { return Params.NewMoneySum; } }
        public ISum OldMoneySum { get { return Params.OldMoneySum; } }
        public IValue<bool> IsStorno { get { return Params.IsStorno; } }
        #region Реализация BaseNotificationParamViewModel

        protected override void OnClosed(bool? Result)
        {
            if (Basket != null && Basket.PaymentSources != null)
            {
                Basket.PaymentSources.CollectionChanged -= ActivePayModesOnCollectionChanged;
            }
            Params.ActivePaymentId.ValueChanged -= ActivePaymentIdOnValueChanged;
            base.OnClosed(Result);
        }

        #endregion

        private void UpdatePayMode(IPayMode NewPayMode)
        {
            PayMode = NewPayMode;
        }

        private void ActivePaymentIdOnValueChanged(object Sender, EventArgs Args)
        {
            GetActivePayMode();
        }

        private void ActivePayModesOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            GetActivePayMode();
        }

        /// <summary>
        /// Уставить активный режим оплаты по платежу.
        /// </summary>
        private void GetActivePayMode()
        {
            // Without a basket or payment sources, the current pay mode is left as it is.
            if (Basket == null || Basket.PaymentSources == null)
            {
                return;
            }
            // Takes the first income whose ActivePaymentId matches. If none matches, the previous
            // pay mode id and PayMode stay unchanged.
            var income = Basket.Incomes.FirstOrDefault(t => t.ActivePaymentId == Params.ActivePaymentId.GetVal());
            if (income == null)
            {
                return;
            }
            m_PayModeId.Value = income.PayModeId;
        }
    }
}
