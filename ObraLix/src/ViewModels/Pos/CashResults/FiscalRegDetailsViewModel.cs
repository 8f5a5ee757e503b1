/*
 * A view model that shows the details of one fiscal register picked from a grid row. The row is a
 * dynamic object whose "Id" entry holds the register id. On construction and on every row change,
 * Update replaces a mapper that resolves that id through the fiscal register manager, hands the
 * result to SetFiscalReg, and has NullFiscalReg.Instance as its fallback. SetFiscalReg moves the
 * PropertyChanged subscription to the new register, copies its fields into bindable values, and
 * rebuilds the merged work place list. OnClosed removes the row and register subscriptions.
 */
using System;
using System.ComponentModel;
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Dynamics;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Sys;

namespace ObraLix.ViewModels.Pos.CashResults
{
    public class FiscalRegDetailsViewModel : GkViewModelBase
    {
        #region ctor

        public FiscalRegDetailsViewModel(ObservableDynamicObject FiscalRegRow,
            IFiscalRegManager FiscalRegManager,
            IConfigurationInfoManager ConfigurationManager,
            ILog Log)
        {
            // Log is validated before the other arguments so that the "begin" trace is written
            // before any other check can fail.
            Catel.Argument.IsNotNull("Log", Log);
            m_Log = CreateLog(Log);

            Logs.Trace(m_Log, "FiscalRegDetailsViewModel Constructor - begin");

            Catel.Argument.IsNotNull("FiscalRegRow", FiscalRegRow);
            Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
            Catel.Argument.IsNotNull("ConfigurationManager", ConfigurationManager);

            m_FiscalRegManager = FiscalRegManager;
            m_ConfigurationManager = ConfigurationManager;

            // The row must be stored before Init, because Init subscribes to it and reads its Id
            // entry.
            InitFiscalRegRow(FiscalRegRow);
            
            Init();

            Logs.Trace(m_Log, "FiscalRegDetailsViewModel Constructor - end");
        }

        protected override void OnClosed(bool? Result)
        {
            if (m_FiscalRegRow != null)
            {
                m_FiscalRegRow.PropertyChanged -= OnIsFiscalRegRowChanged;
            }
            // NullFiscalReg is never subscribed to in SetFiscalReg, so it is skipped here too.
            if (FiscalReg != null && !(FiscalReg is NullFiscalReg))
            {
                FiscalReg.PropertyChanged -= FiscalRegOnPropertyChanged;
            }

            base.OnClosed(Result);
        }

        #endregion

        #region private Fields

        /// <summary>
        /// Source grid row. Its "Id" entry supplies the register id, and any change to it triggers
        /// Update.
        /// </summary>
        private ObservableDynamicObject m_FiscalRegRow;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly ILog m_Log;

        /// <summary>
        /// Replaced on every Update and kept among the registered disposables so it is released
        /// with the view model.
        /// </summary>
        private ManagerBasedItemMapper<IFiscalReg, CFiscalReg> m_FiscalRegMapper;

        #endregion

        #region private Load

        private void InitFiscalRegRow(ObservableDynamicObject FiscalRegRow)
        {
            m_FiscalRegRow = FiscalRegRow;

            if (m_FiscalRegRow == null)
            {
                Logs.Error(m_Log, "[FiscalRegDetailsViewModel]: m_FiscalRegRow != null");
            }
        }

        private void Init()
        {
            if (m_FiscalRegRow == null)
            {
                Logs.Error(m_Log, "m_FiscalRegRow != null, m_FiscalRegRow должен быть установлен");
                return;
            }

            // Any property change on the row, not only the Id entry, runs Update and rebuilds the
            // mapper.
            m_FiscalRegRow.PropertyChanged += OnIsFiscalRegRowChanged;

            Update();
        }

        private void Update()
        {
            var FiscalRegRow = m_FiscalRegRow;
            Id<CFiscalReg> FiscalRegId = default(Id<CFiscalReg>);
            // If the row lacks the Id entry, the error is logged and the mapper is still built
            // with a default id.
            if (!FiscalRegRow.ContainsKey(m_ColumnIdentifier))
            {
                Logs.Error(m_Log, "К этой строке грида не добавлен объект (столбец) с таким именем");
            }
            else
            {
                // An explicit cast, so a value of another type in this entry throws
                // InvalidCastException.
                FiscalRegId = (Id<CFiscalReg>) FiscalRegRow[m_ColumnIdentifier];
            }

            // The previous mapper is destroyed before it is replaced, so repeated row changes do
            // not pile up mappers in the registered disposables.
            if (m_FiscalRegMapper != null)
                DestroyDisposable(m_FiscalRegMapper);

            m_FiscalRegMapper = new ManagerBasedItemMapper<IFiscalReg, CFiscalReg>(
                FiscalRegId,
                NullFiscalReg.Instance,
                SetFiscalReg,
                m_FiscalRegManager
                );

            RegisterDisposable(m_FiscalRegMapper);
        }

        #endregion

        #region FiscalReg

        /// <summary>
        /// A registered Catel property behind a private wrapper. It holds the current register or
        /// the null object.
        /// </summary>
        public static readonly PropertyData FiscalRegProperty =
            RegisterProperty<FiscalRegDetailsViewModel, IFiscalReg>(model => model.FiscalReg);
        private readonly IConfigurationInfoManager m_ConfigurationManager;

        private IFiscalReg FiscalReg
        {
            get { return GetValue<IFiscalReg>(FiscalRegProperty); }
            set { SetValue(FiscalRegProperty, value); }
        }

        /// <summary>
        /// The old register is unsubscribed first, so events from a replaced register no longer
        /// refresh this view. The values are then copied at once instead of waiting for the next
        /// change event.
        /// </summary>
        private void SetFiscalReg(IFiscalReg FiscalReg)
        {
            if (this.FiscalReg != null && !(this.FiscalReg is NullFiscalReg))
            {
                this.FiscalReg.PropertyChanged -= FiscalRegOnPropertyChanged;
            }

            this.FiscalReg = FiscalReg;

            if (!(this.FiscalReg is NullFiscalReg))
            {
                this.FiscalReg.PropertyChanged += FiscalRegOnPropertyChanged;
            }
            
            UpdateFiscalRegData();
        }

        /// <summary>
        /// Any property change on the register refreshes every copied value and rebuilds the work
        /// place list.
        /// </summary>
        private void FiscalRegOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            UpdateFiscalRegData();
        }

        #endregion 

        #region Number (Num)

        /// <summary>
        /// Copies of register fields that the view binds to. They are written only in
        /// UpdateFiscalRegData and UpdateOfdInfo.
        /// </summary>
        private readonly DispatcherEditableValue<Num<CFiscalReg>> m_Num = new DispatcherEditableValue<Num<CFiscalReg>>();
        public IValue<Num<CFiscalReg>> Num{ get { return m_Num; } }

        #endregion Number (Num)

        #region SerialNumber

        private readonly DispatcherEditableValue<String> m_SerialNumber = new DispatcherEditableValue<String>();
        public IValue<String> SerialNumber { get { return m_SerialNumber; } }

        #endregion SerialNumber

        #region DriverProtocol

        private readonly DispatcherEditableValue<TDriverProtocol?> m_DriverProtocol = new DispatcherEditableValue<TDriverProtocol?>();
        public IValue<TDriverProtocol?> DriverProtocol { get { return m_DriverProtocol; } }

        #endregion DriverProtocol

        #region IsOfdCompatible

        private readonly DispatcherEditableValue<Boolean> m_IsOfdCompatible = new DispatcherEditableValue<Boolean>();
        public IValue<Boolean> IsOfdCompatible { get { return m_IsOfdCompatible; } }

        #endregion IsOfdCompatible

        #region FfdVersion

        private readonly DispatcherEditableValue<TFfdVersions?> m_FfdVersion = new DispatcherEditableValue<TFfdVersions?>();
        public IValue<TFfdVersions?> FfdVersion { get { return m_FfdVersion; } }

        #endregion FfdVersion

        #region OfdFnDocumentCount

        private readonly DispatcherEditableValue<UInt32?> m_OfdFnDocumentCount = new DispatcherEditableValue<UInt32?>();
        public IValue<UInt32?> OfdFnDocumentCount { get { return m_OfdFnDocumentCount; } }

        #endregion OfdFnDocumentCount

        #region OfdFirstDocumentDate

        private readonly DispatcherEditableValue<DateTime?> m_OfdFirstDocumentDate = new DispatcherEditableValue<DateTime?>();
        public IValue<DateTime?> OfdFirstDocumentDate { get { return m_OfdFirstDocumentDate; } }

        #endregion OfdFirstDocumentDate

        #region IsOfdExist

        private readonly DispatcherEditableValue<Boolean> m_IsOfdExist= new DispatcherEditableValue<Boolean>();
        public IValue<Boolean> IsOfdExist { get { return m_IsOfdExist; } }

        #endregion IsOfdExist

        #region IsVisibleNoOfdDocs

        private readonly DispatcherEditableValue<Boolean> m_IsVisibleNoOfdDocs = new DispatcherEditableValue<Boolean>();
        public IValue<Boolean> IsVisibleNoOfdDocs { get { return m_IsVisibleNoOfdDocs; } }

        #endregion IsVisibleNoOfdDocs

        #region FrStatus

        private readonly DispatcherEditableValue<FiscalRegStates?> m_FrStatus = new DispatcherEditableValue<FiscalRegStates?>();
        public IValue<FiscalRegStates?> FrStatus { get { return m_FrStatus; } }

        #endregion FrStatus

        #region FrFnStatus

        private readonly DispatcherEditableValue<FiscalRegFnStates?> m_FrFnStatus = new DispatcherEditableValue<FiscalRegFnStates?>();
        public IValue<FiscalRegFnStates?> FrFnStatus { get { return m_FrFnStatus; } }

        #endregion FrFnStatus

        #region SumUnresetableCounter

        /// <summary>
        /// Holds a reference to the register's own sum object rather than a copied value. It is
        /// reassigned on each data update.
        /// </summary>
        public ISum SumUnresetableCounter { get; private set; }

        #endregion SumUnresetableCounter

        #region WorkPlaces

        /// <summary>
        /// Every call copies all fields and then rebuilds the work place merger, even when only one
        /// register property changed.
        /// </summary>
        private void UpdateFiscalRegData()
        {
            m_Num.Value = FiscalReg.Num.Value;
            m_SerialNumber.Value = FiscalReg.SerialNumber.Value;
            m_DriverProtocol.Value = FiscalReg.DriverProtocol.Value;
            m_FrStatus.Value = FiscalReg.FrStatus.Value;
            m_FrFnStatus.Value = FiscalReg.FrFnStatus.Value;
            UpdateOfdInfo(FiscalReg);
            SumUnresetableCounter = FiscalReg.SumUnresetableCounter;

            InitWorkPlaceCollectionMapper();
        }

        private void UpdateOfdInfo(IFiscalReg FiscalReg)
        {
            m_IsOfdCompatible.Value = FiscalReg.IsOfdCompatible.GetVal();
            m_FfdVersion.Value = FiscalReg.FfdVersion.Value;
            m_OfdFnDocumentCount.Value = FiscalReg.OfdFnDocumentCount.Value;
            m_OfdFirstDocumentDate.Value = FiscalReg.OfdFirstDocumentDate.Value;
            // The two flags are exclusive. A compatible register with a count of 5 gives
            // IsOfdExist true and IsVisibleNoOfdDocs false. A count of 0 gives false and true. An
            // incompatible register gives false for both.
            m_IsOfdExist.Value = IsOfdCompatible.Value && m_OfdFnDocumentCount.GetVal() != 0;
            m_IsVisibleNoOfdDocs.Value = IsOfdCompatible.Value && m_OfdFnDocumentCount.GetVal() == 0;
        }

        private void OnIsFiscalRegRowChanged(Object Sender, PropertyChangedEventArgs Args)
        {
            Update();
        }

        /// <summary>
        /// The previous merger is destroyed before a new one is built, so rebuilding on every
        /// update does not accumulate mergers.
        /// </summary>
        private void InitWorkPlaceCollectionMapper()
        {
            if (WorkPlaces != null)
            {
                DestroyDisposable(WorkPlaces);
            }

            // The explicitly and the implicitly bound work place lists are combined. Each id is
            // its own key, ids are compared with ==, and each kept id is wrapped in a
            // WorkPlaceInfoData that uses the configuration manager.
            WorkPlaces =
                new SameTypeCollectionsMerger<Id<CWorkPlace>, Id<CWorkPlace>, WorkPlaceInfoData>(
                    FiscalReg.ExplicitBindingWorkPlaces,
                    FiscalReg.ImplicitBindingWorkPlaces,
                    Id => Id,
                    // в некоторых случаях могут получиться дубликаты по Id (если настройка привязана к конкретному рабочему месту, а также относится ко всем рабочим местам), решение - убираем дубликаты:
                    new CustomEqualityComparer<Id<CWorkPlace>>((i1, i2) => i1 == i2,
                        // но они могут быть, поэтому не можем ориентироваться на невозможность дублей при анализе кэша на добавление
                        Id => Id.GetHashCode()),
                    Id => new WorkPlaceInfoData(Id, m_ConfigurationManager));

            RegisterDisposable(WorkPlaces);
        }

        /// <summary>
        /// A new instance after every register update. Bindings must read the property again rather
        /// than keep the old merger.
        /// </summary>
        public SameTypeCollectionsMerger<Id<CWorkPlace>, Id<CWorkPlace>, WorkPlaceInfoData> WorkPlaces { get; private set; }

        #endregion WorkPlaces

        #region Constants

        /// <summary>
        /// Key of the grid row entry that holds the fiscal register id.
        /// </summary>
        private const string m_ColumnIdentifier = "Id";

        #endregion
    }
}
