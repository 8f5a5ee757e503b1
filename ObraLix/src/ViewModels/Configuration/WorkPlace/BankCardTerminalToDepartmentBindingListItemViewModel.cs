/*
 * Presents one bank-card-terminal-to-department binding of a work place as a list row. The
 * constructor checks its dependencies and looks up the owning work place by the binding's Id. Only
 * when that work place is found does it wire three things: a mapper that keeps Department in step
 * with the binding's DepartmentId, an IsAllowed editor that writes back through SetIsAllowed, and
 * a terminal selector over the work place's appropriate terminals that writes back through
 * SetBankCardTerminal. Validation state and errors are read straight from the binding.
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
using ObraLix.Models.Configuration.Department;
using ObraLix.Models.Configuration.WorkPlace;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.WorkPlace
{
    public class BankCardTerminalToDepartmentBindingListItemViewModel : GkViewModelBase
    {
        /// <summary>
        /// The binding whose values this row shows and edits; its Id is also the key used to find
        /// the work place.
        /// </summary>
        private readonly IWorkPlaceBankCardTerminalToDepartmentBinding m_BankCardTerminalToDepartmentBinding;
        private readonly IWorkPlaceConfigurator m_WorkPlaceConfigurator;
        private readonly IBankCardTerminalConfigurator m_BankCardTerminalConfigurator;
        /// <summary>
        /// Left null when the work place lookup fails.
        /// </summary>
        private ObservableCollectionItemIdMapper<IDepartment, CDepartmentCfg> m_DepartmentMapper;
        private readonly IWorkPlace m_WorkPlace;
        private IItemsCollectionMapping<IBankCardTerminal> m_BankCardTerminalsMap;

        public BankCardTerminalToDepartmentBindingListItemViewModel(IWorkPlaceBankCardTerminalToDepartmentBinding BankCardTerminalToDepartmentBinding, IWorkPlaceConfigurator WorkPlaceConfigurator, IDepartmentConfigurator DepartmentConfigurator, IBankCardTerminalConfigurator BankCardTerminalConfigurator, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, IValueEditorFactory ValueEditorFactory, ILog Log) : base()
        {
            Catel.Argument.IsNotNull("BankCardTerminalToDepartmentBinding", BankCardTerminalToDepartmentBinding);
            Catel.Argument.IsNotNull("WorkPlaceConfigurator", WorkPlaceConfigurator);
            Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Catel.Argument.IsNotNull("DepartmentConfigurator", DepartmentConfigurator);
            Catel.Argument.IsNotNull("BankCardTerminalConfigurator", BankCardTerminalConfigurator);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            
            m_BankCardTerminalToDepartmentBinding = BankCardTerminalToDepartmentBinding;
            this.m_WorkPlaceConfigurator = WorkPlaceConfigurator;
            this.m_BankCardTerminalConfigurator = BankCardTerminalConfigurator;
            // The binding's Id is passed as the work-place key; a null result ends construction
            // early.
            m_WorkPlace = m_WorkPlaceConfigurator.FindItem(m_BankCardTerminalToDepartmentBinding.Id);
            if (this.m_WorkPlace == null)
            {
                CoreCli.Log.Logs.Warning(Log,"BankCardTerminalToDepartmentBindingListItemViewModel(): m_WorkPlace == null");
                // Returning here leaves IsAllowed, BankCardTerminals and Department null, so
                // anything reading this row must cope with null for them.
                return;
            }
            // The mapper receives the binding's DepartmentId, NullDepartment.Instance as the
            // fallback item, a callback that assigns Department, and the department configurator's
            // items; registering it puts it among this view model's disposables.
            RegisterDisposable(this.m_DepartmentMapper = new ObservableCollectionItemIdMapper<IDepartment, CDepartmentCfg>(m_BankCardTerminalToDepartmentBinding.DepartmentId, NullDepartment.Instance, Item1 => Department = Item1, DepartmentConfigurator.Items));
            // The editor starts from the binding's IsAllowed value and sends edits to
            // SetIsAllowed.
            IsAllowed = ValueEditorFactory.Create(m_BankCardTerminalToDepartmentBinding.IsAllowed,m_BankCardTerminalToDepartmentBinding.SetIsAllowed, "SetIsAllowed").Async(EditorAsyncMode.EditorAsyncModeNone).Build();
            // Must run after m_WorkPlace is set, because it reads
            // m_WorkPlace.AppropriateBankCardTerminals.
            InitBankCardTerminalsCollection(AsyncItemsCollectionViewFactory);
        }

        public IValueEditor<bool?> IsAllowed { get; private set; }

        public IDepartment Department { get; private set; }
        
        public IItemsCollectionView<IBankCardTerminal> BankCardTerminals { get; private set; }

        /// <summary>
        /// Read through on every access, so it always returns the binding's current object.
        /// </summary>
        public IValue<bool?> HasValidationErrors { get { return m_BankCardTerminalToDepartmentBinding.HasValidationErrors; } }

        public ObservableCollection<CoreCli.Result> Errors { get { return m_BankCardTerminalToDepartmentBinding.Errors; } }

        private void InitBankCardTerminalsCollection(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Hands the previous mapping to DestroyDisposable before it is replaced; on the
            // constructor's call the field is still null.
            base.DestroyDisposable(m_BankCardTerminalsMap);
            // Terminals from the configurator are matched to the work place's appropriate terminal
            // Ids by comparing each terminal's Id with an Id; NullBankCardTerminal.Instance is
            // supplied as an additional list of items.
            m_BankCardTerminalsMap = ItemsCollectionMappingFactory<IBankCardTerminal, Id<CBankCardTerminal>>.CreateUniq(
                m_BankCardTerminalConfigurator.Items, m_WorkPlace.AppropriateBankCardTerminals,
                (Reg, Id) => Reg.Id == Id,
                new System.Collections.Generic.List<IBankCardTerminal>() { NullBankCardTerminal.Instance });
            RegisterDisposable(m_BankCardTerminalsMap);
            // The view selects the item whose Id equals the binding's BankCardTerminalId and, on a
            // new selection, calls SetBankCardTerminal with that item's Id; the string names this
            // setter.
            BankCardTerminals = AsyncItemsCollectionViewFactory.Create(m_BankCardTerminalsMap.Items, m_BankCardTerminalToDepartmentBinding.BankCardTerminalId, BankCardTerminal1 => BankCardTerminal1.Id, Id => m_BankCardTerminalToDepartmentBinding.SetBankCardTerminal(Id),"BankCardTerminalToDepartmentBinding_SetBankCardTerminal")
                .Async(EditorAsyncMode.EditorAsyncModeNone).Build();

        }

    }
}
