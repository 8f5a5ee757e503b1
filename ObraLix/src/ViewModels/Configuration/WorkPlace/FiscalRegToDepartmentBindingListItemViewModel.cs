/*
 * Builds one row of a table that binds a fiscal register to a department on a work place and marks
 * the pair as allowed or forbidden. The constructor looks up the work place by the binding's Id
 * and follows the binding's department among the department configurator's items. It also wraps
 * the allowed flag in an editor. Finally it offers the work place's appropriate registers as a
 * choice list, and the selection is written back to the binding. The mapper and the mapping are
 * registered with the base class's disposable tracking.
 */
using System.Collections.Generic;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.ViewModels.Common;
using Catel.Data;
using Catel.MVVM;
using Catel.MVVM.Commands;
using ObraLix.Models.Common;
using CoreCs.Collections;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.Department;
using ObraLix.ViewModels.Configuration.FiscalReg;
using ObraLix.Models.Configuration.Common;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCli;
using VelveTo.Configurator;
using System.Collections.ObjectModel;
using LibCommonCs.Values.ValueEditor.factories;
using CoreCli.Log;
using CoreCs.Values.common.ValueEditor;



namespace ObraLix.ViewModels.Configuration.WorkPlace
{
    /// <summary>
    /// Элемент таблицы утверджённых/запрещённых касс для отдела.
    /// </summary>
    public class FiscalRegToDepartmentBindingListItemViewModel : GkViewModelBase
    {



        /// <summary>
        /// Six of the seven parameters are checked for null; Log is used only for the warning when
        /// no work place is found.
        /// </summary>
        public FiscalRegToDepartmentBindingListItemViewModel(IWorkPlaceFiscalRegToDepartmentBinding FiscalRegToDepartmentBinding,
            IWorkPlaceConfigurator WorkPlaceConfigurator, IDepartmentConfigurator DepartmentConfigurator,
            IFiscalRegConfigurator FiscalRegConfigurator,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IValueEditorFactory ValueEditorFactory, ILog Log)
        {
            Catel.Argument.IsNotNull("WorkPlace", FiscalRegToDepartmentBinding);
            Catel.Argument.IsNotNull("WorkPlaceConfigurator", WorkPlaceConfigurator);
            Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Catel.Argument.IsNotNull("DepartmentConfigurator", DepartmentConfigurator);
            Catel.Argument.IsNotNull("FiscalRegConfigurator", FiscalRegConfigurator);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);


            m_FiscalRegToDepartmentBinding = FiscalRegToDepartmentBinding;
            m_WorkPlaceConfigurator = WorkPlaceConfigurator;
            m_FiscalRegConfigurator = FiscalRegConfigurator;

            // The binding's own Id is used as the key to find the work place.
            m_WorkPlace = m_WorkPlaceConfigurator.FindItem(m_FiscalRegToDepartmentBinding.Id);
            // If no work place matches, the constructor logs a warning and returns early.
            // IsAllowed, FiscalRegs and Department then stay null, and no mapper or mapping is
            // created.
            if (m_WorkPlace == null)
            {
                Logs.Warning(Log, "FiscalRegToDepartmentBindingListItemViewModel(): m_WorkPlace == null");
                return;
            }


            //Получаем выходное подразделение, упакованное в маппер на изменения
            RegisterDisposable(m_DepartmentMapper = new ObservableCollectionItemIdMapper<IDepartment, CDepartmentCfg>(m_FiscalRegToDepartmentBinding.DepartmentId,
                NullDepartment.Instance, Item1 => Department=Item1, DepartmentConfigurator.Items));




            // Follows the same editor pattern as the parameter view models: current value, a
            // setter that writes back to the binding, an operation name and an asynchronous build.
            IsAllowed = ValueEditorFactory.
                Create(FiscalRegToDepartmentBinding.IsAllowed, 
                IsAllowed => m_FiscalRegToDepartmentBinding.SetIsAllowed(IsAllowed),
                "SetIsAllowed").Async().Build();


            // This call must come last because it reads m_WorkPlace and m_FiscalRegConfigurator,
            // both of which are set above.
            InitFiscalRegsCollection(AsyncItemsCollectionViewFactory);
        }






        public IValueEditor<bool?> IsAllowed { get; private set; }




        /// <summary>
        /// Null until the department mapper calls its setter.
        /// </summary>
        public IDepartment Department { get; private set; }







        #region Работа с маппером подразделения.
        private ObservableCollectionItemIdMapper<IDepartment, CDepartmentCfg> m_DepartmentMapper;
        #endregion







        #region Работа с кассами, разрешёнными на этом рабочем месте.
        public IItemsCollectionView<IFiscalReg> FiscalRegs { get; private set; }

        /// <summary>
        /// Builds the register choice list in two stages. First, a mapping turns the work place's
        /// register ids into configurator items. Then a view is built over the mapped items, with
        /// the binding's FiscalRegId as the selection and each register's Id as its key; a new
        /// choice goes to SetFiscalReg with that register's Id.
        /// </summary>
        private void InitFiscalRegsCollection(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Any earlier mapping is released first, so a repeated call replaces the mapping
            // instead of stacking a second one.
            DestroyDisposable(m_FiscalRegsMap);



            // Each id in AppropriateFiscalRegs is matched to a configurator register where Reg.Id
            // equals the id; NullFiscalReg.Instance is passed in a separate list.
            m_FiscalRegsMap = ItemsCollectionMappingFactory<IFiscalReg, Id<CFiscalReg>>.CreateUniq(m_FiscalRegConfigurator.Items,
                m_WorkPlace.AppropriateFiscalRegs, (Reg, Id) => Reg.Id == Id, new List<IFiscalReg>() { NullFiscalReg.Instance });



            // The mapping is registered so it is tracked in the same way as the department mapper.
            RegisterDisposable(m_FiscalRegsMap);



            //Упаковываем в презентационную модель
            FiscalRegs = AsyncItemsCollectionViewFactory.
                Create(m_FiscalRegsMap.Items, 
                m_FiscalRegToDepartmentBinding.FiscalRegId, FiscalReg1 => FiscalReg1.Id,
                Id => m_FiscalRegToDepartmentBinding.SetFiscalReg(Id),
                        "FiscalRegToDepartmentBinding_SetFiscalReg").Async().Build();
        }

        /// <summary>
        /// Замапленный на изменения список касс рабочего места.
        /// </summary>
        private IItemsCollectionMapping<IFiscalReg> m_FiscalRegsMap;
        #endregion



        /// <summary>
        /// Состояние валидации элемента.
        /// </summary>
        public IValue<bool?> HasValidationErrors
        {
            // The validation state and the Errors list come straight from the binding, not from
            // this view model.
            get { return m_FiscalRegToDepartmentBinding.HasValidationErrors; }
        }

        public ObservableCollection<Result> Errors
        {
            get { return m_FiscalRegToDepartmentBinding.Errors; }
        }





        /// <summary>
        /// These readonly fields are assigned before the early return, so they hold their values
        /// even when no work place is found; in that case m_WorkPlace holds null.
        /// </summary>
        private readonly IWorkPlaceFiscalRegToDepartmentBinding m_FiscalRegToDepartmentBinding;

        private readonly IWorkPlaceConfigurator m_WorkPlaceConfigurator;
        private readonly IFiscalRegConfigurator m_FiscalRegConfigurator;



        /// <summary>
        /// Сведения о рабочем месте.
        /// </summary>
        private readonly IWorkPlace m_WorkPlace;



    }



}
