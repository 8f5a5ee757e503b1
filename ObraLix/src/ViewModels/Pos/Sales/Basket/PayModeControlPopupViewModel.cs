/*
 * Drives a popup list for choosing a basket's default pay mode. Pay modes from the pay mode
 * manager are filtered into a list whose selection is held in m_SelectedPayMode, seeded from the
 * basket's current default. Prev and Next move that selection and Select only sets a flag. When
 * the popup closes with the flag set, the SetConcretePayMode command writes the chosen id to the
 * basket. CurrentPayMode is fed by a mapper built from the basket's default pay mode,
 * NullPayMode.Instance and SetPayMode.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using LibCsMvvm.Commands;
using System.Collections.Generic;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    public class PayModeControlPopupViewModel : PopupListContentViewModelBase
    {
        #region Fields

        /// <summary>
        /// Live filtered view over m_PayModeManager.Items; it is registered as disposable so it is
        /// released with the view model.
        /// </summary>
        private readonly FilteredCollection<IPayMode> m_ManualActivatingPayModes;
        private readonly IBasket m_Basket;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IExecutorWithStatusFactory m_ExecutorFactory;

        /// <summary>
        /// Id picked in the list so far; it reaches the basket only through OnPopupClosed, never
        /// directly from list navigation.
        /// </summary>
        private readonly DispatcherEditableValue<Id<CPayMode>> m_SelectedPayMode = new DispatcherEditableValue<Id<CPayMode>>();
        /// <summary>
        /// Set by SelectExecute and cleared in OnPopupClosed, so closing the popup any other way
        /// leaves the basket's pay mode unchanged.
        /// </summary>
        private bool m_Selected;
        #endregion Fields

        #region Constructors
        public PayModeControlPopupViewModel(IBasket Basket, IPayModeManager PayModeManager, IGkItemsCollectionViewFactory AsyncItemsCollectionViewWithStatusFactory, IGkCommandFactory GkCommandFactory, IExecutorWithStatusFactory ExecutorFactory, CoreCli.Log.ILog Log)
            : base(GkCommandFactory, Log)
        {
            Catel.Argument.IsNotNull("Basket", Basket);
            Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
            Catel.Argument.IsNotNull("AsyncItemsCollectionViewWithStatusFactory", AsyncItemsCollectionViewWithStatusFactory);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);

            m_Basket = Basket;
            m_PayModeManager = PayModeManager;
            m_ExecutorFactory = ExecutorFactory;

            m_ManualActivatingPayModes = new FilteredCollection<IPayMode>(m_PayModeManager.Items);
            // Only non-null pay modes whose IsVisible value is true appear in the list.
            m_ManualActivatingPayModes.Filter = new Predicate<IPayMode>(IsManualPayMode);

            // Seeding from the basket makes the list open on the pay mode that is already the
            // default.
            m_SelectedPayMode.Value = m_Basket.DefaultPayMode.GetVal();

            RegisterDisposable(m_ManualActivatingPayModes);
            // The first lambda passes the id through unchanged; the result is reported as a
            // Blocking message under Basket_SetPayMode.
            RegisterCommand(SetConcretePayMode = GkCommandFactory.CreateAsyncCommand<Id<CPayMode>, Id<CPayMode>>(PayModeId => PayModeId, OnSetConcretePayModeExecute, "SetConcretePayMode").WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_SetPayMode, Result)).Build());

            PopupClosed += OnPopupClosed;

            PayModes = AsyncItemsCollectionViewWithStatusFactory.Create(m_ManualActivatingPayModes, m_SelectedPayMode, PayMode => PayMode.Id, param =>
            {
                // Choosing an item in the list only records its id locally and always reports
                // success; the basket is not touched here.
                m_SelectedPayMode.Value = param;
                return CoreCli.Result.Succeed;
            }, "Basket_SetDefaultPayMode_BACKINGFIELD").WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Basket_SetPayMode, Result)
            {
               EventLevel = EventLevels.Critical
            }).Build();

            // SetPayMode is the callback handed to the mapper together with NullPayMode.Instance,
            // which is how CurrentPayMode gets its value.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IPayMode, CPayMode>(m_Basket.DefaultPayMode, NullPayMode.Instance, SetPayMode, m_PayModeManager));
        }

        #endregion // Constructors

        #region Properties

        public IItemsCollectionView<IPayMode> PayModes { get; private set; }
        public IPayMode CurrentPayMode { get; private set; }
        public ICommand<Id<CPayMode>> SetConcretePayMode { get; private set; }

        #endregion Properties

        #region Commands 
        CoreCli.Result OnSetConcretePayModeExecute(Id<CPayMode> PayModeId)
        {
            // An id that the ! operator treats as false is rejected before the basket is asked to
            // change.
            if (!PayModeId)
            {
                return GkResults.Pos_PayMode_NullPayModeNotAllowedHere;
            }
            return m_Basket.SetDefaultPayMode(PayModeId);
        }

        #endregion // Commands

        #region Methods

        protected override CoreCli.Result PrevExecute()
        {
            // Moves only the list selection; the basket changes later, when the popup closes after
            // Select.
            PayModes.Selected = PayModes.Available.Prev(PayModes.Selected);

            return CoreCli.Result.Succeed;
        }

        protected override CoreCli.Result NextExecute()
        {
            PayModes.Selected = PayModes.Available.Next(PayModes.Selected);

            return CoreCli.Result.Succeed;
        }

        protected override CoreCli.Result SelectExecute()
        {
            // Applying the choice is deferred to OnPopupClosed, which checks this flag.
            m_Selected = true;

            return CoreCli.Result.Succeed;
        }

        protected override CoreCli.Result CancelSelectExecute()
        {
            var selectedPayModeId = m_Basket.DefaultPayMode.GetVal();

            return CoreCli.Result.Succeed;

        }

        private void OnPopupClosed(object Sender, EventArgs Args)
        {
            if (!m_Selected)
            {
                return;
            }

            // The flag is cleared before executing, so each Select applies the chosen pay mode at
            // most once per close.
            m_Selected = false;
            SetConcretePayMode.Execute(m_SelectedPayMode.Value);
        }

        private void SetPayMode(IPayMode PayMode)
        {
            CurrentPayMode = PayMode;
            // CurrentPayMode has a private setter with no notification of its own, so the change
            // is raised here by hand for bindings.
            RaisePropertyChanged("CurrentPayMode");
        }

        private bool IsManualPayMode(IPayMode PayMode)
        {
            if (PayMode == null)
            {
                return false;
            }
            return PayMode.IsVisible.GetVal();
        }

        #endregion // Methods
    }
}
