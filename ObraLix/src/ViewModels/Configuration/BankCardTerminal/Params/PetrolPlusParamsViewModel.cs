
/*
 * Builds asynchronous value editors for the terminal's COM port number, baud rate and
 * unconditional-return flag. It also mirrors the model's fuel-kind-to-purse bindings into an
 * observable collection of context wrappers. On any change event from the model collection, the
 * mirror is cleared and refilled with a new context per binding. The constructor subscribes to
 * that collection and OnClosed unsubscribes, so the model stops calling into a closed view model.
 */
using Catel;
using CoreCs.Values.common.ValueEditor;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using ObraLix.Models.Configuration.Common;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
    /**
     * <summary>
     * Привязка кода вида ТРК к кассе.
     * </summary>
     */
    public class FuelKindToPurseBindingContext
    {
        /// <summary>
        /// Carries a single binding so it can be passed to the list item view model as one
        /// argument. The binding is required and cannot be replaced from outside after
        /// construction.
        /// </summary>
        public FuelKindToPurseBindingContext(IPetrolPlusFuelKindToPurseBinding FuelKindToPurseBinding)
        {
            Argument.IsNotNull("FuelKindToPurseBinding", FuelKindToPurseBinding);
            this.FuelKindToPurseBinding = FuelKindToPurseBinding;
        }

        /** <summary>Привязка кода вида ТРК к кассе</summary> */
        public IPetrolPlusFuelKindToPurseBinding FuelKindToPurseBinding { get; private set; }
    }

    /**
     * <summary>
     * ViewModel параметров терминала "Спектатор".
     * </summary>
     */
    public class PetrolPlusParamsViewModel : GkViewModelBase
    {
        //==================================================
        // Fields
        //==================================================

        private readonly IPetrolPlusParams m_Params;

        //==================================================
        // Constructor
        //==================================================
        
        public PetrolPlusParamsViewModel(IPetrolPlusParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // Only the factory is checked here before the editors are built.
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            
            // Kept so the binding collection can be reread on each change and the handler detached
            // in OnClosed.
            m_Params = Params;

            // Параметр: COM-порт, к которому подключен терминал
            ComPortNumber = ValueEditorFactory
                .Create(Params.ComPortNumber,
                        (param) => Params.SetComPortNumber(param),
                        "PetrolPlus_SetComPortNumber")
                .Async()
                .Build();

            // Параметр: Скорость обмена данными по COM-порту
            ComPortBaudRate = ValueEditorFactory
                .Create(Params.ComPortBaudRate,
                        (param) => Params.SetComPortBaudRate(param),
                        "PetrolPlus_SetComPortBaudRate")
                .Async()
                .Build();

            // Параметр: Безусловный возврат
            IsUnconditionalReturn = ValueEditorFactory
                .Create(Params.IsUnconditionalReturn,
                        (param) => Params.SetIsUnconditionalReturn(param),
                        "PetrolPlus_SetIsUnconditionalReturn")
                .Async()
                .Build();

            // Runs after the three editors exist and sets up the binding mirror together with its
            // change subscription.
            InitFuelKindToPurseBindingContext();
        }

        //==================================================
        // Close
        //==================================================

        protected override void OnClosed(bool? Result)
        {
            // Detaches the handler attached in InitFuelKindToPurseBindingContext before the base
            // close logic runs.
            m_Params.FuelKindToPurseBindings.CollectionChanged -= OnFuelKindToPurseBindingsUpdated;

            base.OnClosed(Result);
        }

        //==================================================
        // Properties
        //==================================================
        
        public IValueEditor<uint?> ComPortNumber { get; private set; }
        /// <summary>
        /// Nullable number edited as entered; this view model enforces no allowed set of rates.
        /// </summary>
        public IValueEditor<uint?> ComPortBaudRate { get; private set; }
        /// <summary>
        /// Nullable flag, so the editor can also hold an unset value.
        /// </summary>
        public IValueEditor<bool?> IsUnconditionalReturn { get; private set; }

        /** <summary>Привязки кодов видов ТРК к кассам</summary> */
        public ObservableCollection<FuelKindToPurseBindingContext> FuelKindToPurseBindings { get; private set; }

        //==================================================
        // FuelKindToPurseBindingContext
        //==================================================

        private void InitFuelKindToPurseBindingContext()
        {
            // The handler is attached first, then the collection is created and filled once from
            // the current model contents.
            m_Params.FuelKindToPurseBindings.CollectionChanged += OnFuelKindToPurseBindingsUpdated;
            // Created once and afterwards only cleared and refilled, so the view stays bound to
            // the same collection instance.
            FuelKindToPurseBindings = new ObservableCollection<FuelKindToPurseBindingContext>();
            ReInitFuelKindToPurseBindings();
        }

        /// <summary>
        /// Rebuilds the whole mirror rather than applying the single change. With three model
        /// bindings, any one change yields a clear (a Reset notification) followed by three adds.
        /// </summary>
        private void ReInitFuelKindToPurseBindings()
        {
            FuelKindToPurseBindings.Clear();

            foreach (var item in m_Params.FuelKindToPurseBindings)
            {
                // Each rebuild creates new context objects, so contexts taken before a change are
                // no longer members of the collection.
                FuelKindToPurseBindings.Add(new FuelKindToPurseBindingContext(item));
            }
        }

        private void OnFuelKindToPurseBindingsUpdated(object Sender, NotifyCollectionChangedEventArgs E)
        {
            // The change details in E are ignored and a full rebuild is always done.
            ReInitFuelKindToPurseBindings();
        }
    }
}
