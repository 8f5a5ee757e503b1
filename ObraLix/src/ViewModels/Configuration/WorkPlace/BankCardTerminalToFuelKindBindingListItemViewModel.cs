/*
 * Presents one bank-card-terminal-to-fuel-kind binding of a work place as a list row. After
 * checking every argument, including Log, the constructor finds the work place whose key is the
 * binding's Id and stops there if there is none. Otherwise it keeps FuelKind in step with the
 * binding's FuelKindId through a mapper, builds an IsAllowed editor over the binding's IsAllowed
 * and SetIsAllowed, and builds a terminal selector limited to the work place's appropriate
 * terminals. HasValidationErrors and Errors pass through to the binding.
 */
using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.WorkPlace;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.WorkPlace
{
    public class BankCardTerminalToFuelKindBindingListItemViewModel : GkViewModelBase
    {
        private readonly IBankCardTerminalConfigurator m_BankCardTerminalConfigurator;
        private readonly IWorkPlaceConfigurator m_WorkPlaceConfigurator;
        /// <summary>
        /// Source and target of every edit in this row; its Id doubles as the work-place key.
        /// </summary>
        private readonly IWorkPlaceBankCardTerminalToFuelKindBinding m_BankCardTerminalToFuelKindBinding;
        /// <summary>
        /// Stays null if construction returns early.
        /// </summary>
        private ObservableCollectionItemIdMapper<IFuelKind, CFuelKind> m_FuelKindMapper;
        private readonly IWorkPlace m_WorkPlace;
        private IItemsCollectionMapping<IBankCardTerminal> m_BankCardTerminalsMap;

        public BankCardTerminalToFuelKindBindingListItemViewModel(IWorkPlaceBankCardTerminalToFuelKindBinding BankCardTerminalToFuelKindBinding, IBankCardTerminalConfigurator BankCardTerminalConfigurator, IFuelKindConfigurator FuelKindConfigurator, IWorkPlaceConfigurator WorkPlaceConfigurator, IItemsCollectionViewFactory ItemsCollectionViewFactory, IValueEditorFactory ValueEditorFactory, ILog Log)
        {
            Catel.Argument.IsNotNull("WorkPlace", BankCardTerminalToFuelKindBinding);
            Catel.Argument.IsNotNull("BankCardTerminalConfigurator", BankCardTerminalConfigurator);
            Catel.Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);
            Catel.Argument.IsNotNull("FuelKindConfigurator", FuelKindConfigurator);
            Catel.Argument.IsNotNull("WorkPlaceConfigurator", WorkPlaceConfigurator);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull("Log", Log);

            m_BankCardTerminalConfigurator = BankCardTerminalConfigurator;
            m_WorkPlaceConfigurator = WorkPlaceConfigurator;
            m_BankCardTerminalToFuelKindBinding = BankCardTerminalToFuelKindBinding;
           
            // The work place is found by the binding's Id, not by a separate argument.
            m_WorkPlace = m_WorkPlaceConfigurator.FindItem(m_BankCardTerminalToFuelKindBinding.Id);
            if (this.m_WorkPlace == null)
            {
                CoreCli.Log.Logs.Warning(Log, "BankCardTerminalToDepartmentBindingListItemViewModel(): m_WorkPlace == null");
                // After this return IsAllowed, FuelKind and BankCardTerminals are all null.
                return;
            }
            // Arguments: the binding's FuelKindId, NullFuelKind.Instance as fallback, a callback
            // that writes FuelKind, and the fuel-kind configurator's items; the mapper is
            // registered as a disposable of this view model.
            RegisterDisposable(m_FuelKindMapper = new ObservableCollectionItemIdMapper<IFuelKind, CFuelKind>(this.m_BankCardTerminalToFuelKindBinding.FuelKindId, NullFuelKind.Instance, Item1 => FuelKind = Item1, FuelKindConfigurator.Items));
            // Edits of the flag go to the binding's SetIsAllowed.
            IsAllowed = ValueEditorFactory.Create(m_BankCardTerminalToFuelKindBinding.IsAllowed, m_BankCardTerminalToFuelKindBinding.SetIsAllowed, "SetIsAllowed").Async(EditorAsyncMode.EditorAsyncModeNone).Build();
            // Depends on m_WorkPlace being non-null, which the early return guarantees.
            InitBankCardTerminalsCollection(ItemsCollectionViewFactory);
        }

        public IValueEditor<bool?> IsAllowed { get; private set; }

        public IFuelKind FuelKind { get; private set; }

        public IItemsCollectionView<IBankCardTerminal> BankCardTerminals { get; private set; }

        /// <summary>
        /// Re-read from the binding on each access.
        /// </summary>
        public IValue<bool?> HasValidationErrors{get { return m_BankCardTerminalToFuelKindBinding.HasValidationErrors; }}

        public ObservableCollection<CoreCli.Result> Errors { get { return m_BankCardTerminalToFuelKindBinding.Errors; } }

        private void InitBankCardTerminalsCollection(IItemsCollectionViewFactory ItemsCollectionViewFactory)
        {
            // Passes the old mapping, null on the first call, to DestroyDisposable before a new
            // one takes the field.
            DestroyDisposable(m_BankCardTerminalsMap);
            // Each configurator terminal is matched against the work place's appropriate terminal
            // Ids by equality of Id; a list holding NullBankCardTerminal.Instance is passed as
            // extra items.
            m_BankCardTerminalsMap = ItemsCollectionMappingFactory<IBankCardTerminal, Id<CBankCardTerminal>>.CreateUniq(
                m_BankCardTerminalConfigurator.Items, m_WorkPlace.AppropriateBankCardTerminals,
                (Reg, Id) => Reg.Id == Id,
                new System.Collections.Generic.List<IBankCardTerminal>() { NullBankCardTerminal.Instance });
            RegisterDisposable(m_BankCardTerminalsMap);
            // Selection is keyed by terminal Id: the binding's BankCardTerminalId picks the
            // initial item, and choosing another item calls SetBankCardTerminal with its Id.
            BankCardTerminals = ItemsCollectionViewFactory.Create(m_BankCardTerminalsMap.Items, m_BankCardTerminalToFuelKindBinding.BankCardTerminalId, BankCardTerminal1 => BankCardTerminal1.Id, Id => m_BankCardTerminalToFuelKindBinding.SetBankCardTerminal(Id), "BankCardTerminalToFuelKindBinding_SetBankCardTerminal")
                .Async(EditorAsyncMode.EditorAsyncModeNone).Build();
        }
    }
}
