/*
 * A list row for one trade display inside a work place's trade display selection context. A
 * nullable-bool editor turns a user's tick or untick into AddTradeDisplay or RemoveTradeDisplay on
 * the work place for this row's id. The display object comes from an
 * ObservableCollectionItemIdMapper over the configurator's items, which hands each match to
 * SetTradeDisplay, and Num, Name and Protocol are read through it. A local error list behind
 * Validator is recomputed by UpdateValidationError whenever the work place's errors or trade
 * display list change, or the current display's IsDeleted value changes. Handlers on the work
 * place collections are attached in the constructor and detached in OnClosed.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Catel;
using Catel.MVVM;
using CoreCli;
using CoreCs.Helpers;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Models.Common;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using LibCsMvvm.Commands;
using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.WorkPlace;

namespace ObraLix.ViewModels.Configuration.WorkPlace
{
    public class WorkPlaceTradeDisplaySelectContextListItemViewModel : GkViewModelBase
    {
        private readonly TradeDisplaySelectContext m_Context;
        private readonly ITradeDisplayConfigurator m_TradeDisplayConfigurator;
        /// <summary>
        /// Backs Validator; UpdateValidationError only clears it or adds or removes Result.Invalid.
        /// </summary>
        private readonly ObservableCollection<Result> m_Errors = new ObservableCollection<Result>();
        /// <summary>
        /// Listener on the current display's IsDeleted value; it is replaced each time
        /// SetTradeDisplay runs.
        /// </summary>
        private IWeakEventListener m_IsDeletedListener;

        public WorkPlaceTradeDisplaySelectContextListItemViewModel(TradeDisplaySelectContext Context,
            ITradeDisplayConfigurator TradeDisplayConfigurator,
            IValueEditorFactory ValueEditorFactory,
            IItemEditorCommandFactory ItemEditorCommandFactory,
            IGasKitNavigation GasKitNavigation)
        {
            Argument.IsNotNull(() => Context);
            Argument.IsNotNull(() => TradeDisplayConfigurator);
            Argument.IsNotNull(() => ValueEditorFactory);
            Argument.IsNotNull(() => ItemEditorCommandFactory);
            Argument.IsNotNull(() => GasKitNavigation);

            RegisterDisposable(m_Context = Context);
            m_TradeDisplayConfigurator = TradeDisplayConfigurator;

            // Opens the editor for the item with this context's id through the navigation window's
            // trade display screen.
            RegisterCommand(OpenTradeDisplayEditor = ItemEditorCommandFactory
                .Create<ITradeDisplay, CTradeDisplay>(m_TradeDisplayConfigurator, Param => GasKitNavigation.Window.Cfg.TradeDisplay(Param), "OpenTradeDisplayEditor")
                .OpenItem(m_Context.TradeDisplayId)
                .Build());

            #region Editors
            // Starts from the context's IsSelected value and sends each user change through
            // OnIsSelectedChanged, whose Result is returned to the editor.
            IsSelected = ValueEditorFactory
                .Create(m_Context.IsSelected, OnIsSelectedChanged, "TradeDisplaySelectContext_OnIsSelectedChanged")
                .Async()
                .Build();
            #endregion

            Validator = new ValidationHelper(m_Errors);
            RegisterDisposable(Validator);
            // SetTradeDisplay is handed only to this mapper, so it alone sets TradeDisplay.
            RegisterDisposable(new ObservableCollectionItemIdMapper<ITradeDisplay, CTradeDisplay>(
                m_Context.TradeDisplayId, NullTradeDisplay.Instance,
                SetTradeDisplay,
                m_TradeDisplayConfigurator.Items));

            // Both collections go to one handler because either can change the outcome: Errors
            // decides whether Invalid is present, and TradeDisplays decides whether this display
            // is still in the work place.
            m_Context.WorkPlace.Errors.CollectionChanged += ErrorsOnCollectionChanged;
            m_Context.WorkPlace.TradeDisplays.CollectionChanged += ErrorsOnCollectionChanged;
        }

        #region Editable

        public IValueEditor<bool?> IsSelected { get; private set; }

        /// <summary>
        /// Num, Name and Protocol read straight through this property, so they need it to be set.
        /// </summary>
        public ITradeDisplay TradeDisplay { get; private set; }
        public IValue<Num<CTradeDisplay>> Num
        {
            get { return TradeDisplay.Num; }
        }

        public IValue<string> Name
        {
            get { return TradeDisplay.UserComment; }
        }

        public IValidatableValue<TTradeDisplayProtocols?> Protocol
        {
            get { return TradeDisplay.Protocol; }
        }

        #endregion

        #region Validate

        public ValidationHelper Validator { get; private set; }

        #endregion

        #region Command

        public ICommand OpenTradeDisplayEditor { get; private set; }

        #endregion

        /// <summary>
        /// The work place's collections hold references to this row through these handlers, so
        /// detaching them stops UpdateValidationError from running after close.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            m_Context.WorkPlace.Errors.CollectionChanged -= ErrorsOnCollectionChanged;
            m_Context.WorkPlace.TradeDisplays.CollectionChanged -= ErrorsOnCollectionChanged;

            base.OnClosed(Result);
        }

        private void SetTradeDisplay(ITradeDisplay NewTradeDisplay)
        {
            // Drops the old display's listener first, so IsDeleted changes on a display this row
            // no longer shows stop reaching it.
            DestroyListener(m_IsDeletedListener);

            TradeDisplay = NewTradeDisplay;
            if (null != TradeDisplay)
            {
                m_IsDeletedListener = RegisterWeakValueChangedEvent(TradeDisplay.IsDeleted, OnTradeDisplayIsDeletedChanged);

                UpdateValidationError();
            }
        }

        private void ErrorsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            UpdateValidationError();
        }
        private void OnTradeDisplayIsDeletedChanged(object Sender, System.EventArgs EventArgs)
        {
            UpdateValidationError();
        }

        /// <summary>
        /// Example: the display is deleted, its id is still in the work place's TradeDisplays, and
        /// the work place's Errors holds Result.Invalid, so Invalid is added once; if the display
        /// is later restored, the else branch removes it.
        /// </summary>
        private void UpdateValidationError()
        {
            var tradeDisplay = TradeDisplay;
            var workPlaceErrors = m_Context.WorkPlace.Errors;

            if ((null == tradeDisplay) || (null == workPlaceErrors))
            {
                m_Errors.Clear();
                return;
            }

            // A lazy query over m_Errors, so it is evaluated at the Contains check below.
            var localCodes = m_Errors.Where(error => error.ResultType.IsValidationError()).Select(error => error.Value);
            var isDeleted = tradeDisplay.IsDeleted.GetVal();

            var rc1 = Result.Invalid;
            if ((isDeleted && m_Context.WorkPlace.TradeDisplays.Contains(tradeDisplay.Id))
                && workPlaceErrors.Contains(rc1))
            {
                // Matches on Value among validation-type errors, so repeated events add Invalid
                // only once.
                if (!localCodes.Contains(rc1.Value))
                {
                    m_Errors.Add(rc1);
                }
            }
            else
            {
                // Removing an error that is absent just returns false, so this is harmless when
                // Invalid was never added.
                m_Errors.Remove(rc1);
            }
        }

        private Result OnIsSelectedChanged(bool? NewSelectedValue)
        {
            // A null choice is refused and the work place is left unchanged.
            if (!NewSelectedValue.HasValue)
            {
                return Result.Invalid;
            }

            if (NewSelectedValue == false)
            {
                return m_Context.WorkPlace.RemoveTradeDisplay(m_Context.TradeDisplayId);
            }

            return m_Context.WorkPlace.AddTradeDisplay(m_Context.TradeDisplayId);
        }
    }
}
