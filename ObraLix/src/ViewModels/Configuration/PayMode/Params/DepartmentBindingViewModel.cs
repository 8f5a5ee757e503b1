/*
 * Lets the user pick which department a payment-mode department binding points to. The binding's
 * department ids are mapped to department objects through the configurator. That mapped collection
 * feeds an asynchronous selectable view, and a choice is written back by id through
 * SetGasKitDepartmentId. The processing-side department name is passed through unchanged from the
 * binding.
 */
using Catel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models;
using ObraLix.Models.Configuration.Department;
using ObraLix.Models.Configuration.PayMode.Params;

namespace ObraLix.ViewModels.Configuration.PayMode.Params
{
    public class DepartmentBindingViewModel : GkViewModelBase
    {
        private readonly IDepartmentBinding m_DepartmentBinding;
        public IItemsCollectionView<IDepartment> Departments { get; private set; }
        public IValidatableValue<string> ProcessingDepartmentName { get { return m_DepartmentBinding.ProcessingDepartmentName; }}
        private readonly IDepartmentConfigurator m_DepartmentConfigurator;
        private ObservableCollectionMapper<IDepartment, Id<CDepartmentCfg>> m_AppropriateDepartments;

        public DepartmentBindingViewModel(IDepartmentBinding DepartmentBinding, IDepartmentConfigurator DepartmentConfigurator, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            Argument.IsNotNull("DepartmentConfigurator", DepartmentConfigurator);
            Argument.IsNotNull("DepartmentBinding", DepartmentBinding);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            m_DepartmentBinding = DepartmentBinding;
            m_DepartmentConfigurator = DepartmentConfigurator;
            // The configurator must already be stored here, because the mapping lambda built
            // inside InitDepartmentsCollection looks departments up through
            // m_DepartmentConfigurator.
            InitDepartmentsCollection(AsyncItemsCollectionViewFactory);
        }

        private void InitDepartmentsCollection(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // The mapper is kept in a field and registered through RegisterDisposable rather than
            // living only as an argument to the factory.
            RegisterDisposable(m_AppropriateDepartments = new ObservableCollectionMapper<IDepartment, Id<CDepartmentCfg>>(m_DepartmentBinding.AppropriateDepartments,
                Id => GetDepartmentOrNullObject(Id),
                null,
                false));
            // Items are keyed by Dep.Id and the current selection is the binding's
            // GasKitDepartment, which is why unknown ids must map to a null object rather than to
            // null.
            Departments = AsyncItemsCollectionViewFactory
                .Create(
                    m_AppropriateDepartments,
                    m_DepartmentBinding.GasKitDepartment,
                    Dep => Dep.Id,
                    param => m_DepartmentBinding.SetGasKitDepartmentId(param),
                    "DepartmentBinding_SetGasKitDepartmentId")
                .Async()
                .Build(); 
        }

        /// <summary>
        /// Returns NullDepartment.Instance when the configurator finds no department for the id, so
        /// the list never holds a null entry and reading Dep.Id on any item stays valid.
        /// </summary>
        private IDepartment GetDepartmentOrNullObject(Id<CDepartmentCfg> Id)
        {
            IDepartment dep = m_DepartmentConfigurator.FindItem(Id);
            return (dep ?? NullDepartment.Instance);
        }
    }
}
