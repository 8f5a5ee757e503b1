/*
 * Presents one nozzle of a fuel counter document as a model. It keeps the document id, pump id and
 * nozzle number, and on each update looks the nozzle up again through the manager, then the
 * document, then the pump binding. When the nozzle is found, UpdateCounter copies its number, pump
 * and tank numbers, fuel kind name and five counters into the fields that the properties expose,
 * and it also refreshes the actual and old counter objects. Edits go the other way through
 * SetCounterValue, which sends the value to the manager rather than changing local state.
 */
using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using VelveTo;
using VelveTo.SalesManager;
using VelveTo.SalesManager.FuelCounterManager;

using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FuelCounterDocument;

namespace ObraLixImpl.Models.Pos.FuelCounterDocument.impl
{
	internal class DocumentNozzle : Catel.Data.ModelBase, IDocumentNozzle, INumable<CNozzle>
	{
		#region Variables

		/// <summary>
		/// Used for every lookup and for counter edits; the constructor rejects null, so it is set
		/// from then on.
		/// </summary>
		private readonly IGkSalesFuelCounterManager						m_SalesFuelCounterManager;

		private readonly DispatcherEditableValue<Num<CNozzle>>			m_Num			= new DispatcherEditableValue<Num<CNozzle>>();
		private readonly ValidatableValue<Num<CPump>>					m_PumpNum		= new ValidatableValue<Num<CPump>>();
		private readonly ValidatableValue<Num<CFuelTank>>				m_TankNum		= new ValidatableValue<Num<CFuelTank>>();
		private readonly ValidatableValue<string>						m_FuelKindName	= new ValidatableValue<string>();
		
		private readonly Counter	m_SalesNozzleCounter		= new Counter();
		private readonly Counter	m_CorrectionNozzleCounter	= new Counter();
		private readonly Counter	m_ShiftBeginNozzleCounter	= new Counter();
		private readonly Counter	m_NozzleShiftChange			= new Counter();
		private readonly Counter	m_NozzleShiftDifference		= new Counter();
		
		/// <summary>
		/// Created once in Init and also published through ActualCounter; UpdateCounter refreshes
		/// it in place.
		/// </summary>
		private ActualFuelNozzleCounter			m_ActualCounter;
		private OldFuelNozzleCounter			m_OldCounter;

		#endregion //Variables

		#region Construction

		public DocumentNozzle(Id<CDocument> DocumentId, Id<CPump> FuelPumpId, Num<CNozzle> NozzleNum, IGkSalesFuelCounterManager SalesFuelCounterManager)
		{
			// Throws before any field is assigned, because both Update overloads and
			// SetCounterValue rely on the manager.
			Catel.Argument.IsNotNull("SalesFuelCounterManager", SalesFuelCounterManager);

			m_SalesFuelCounterManager = SalesFuelCounterManager;

			this.DocumentId		= DocumentId;
			this.FuelPumpId		= FuelPumpId;
			this.NozzleNum		= NozzleNum;

			// Must run before Update: UpdateCounter calls Update on m_ActualCounter and
			// m_OldCounter, which would still be null otherwise.
			Init();

			Update();
		}

		private void Init()
		{
			m_ActualCounter		= new ActualFuelNozzleCounter();
			m_OldCounter		= new OldFuelNozzleCounter();

			// The typed fields keep access to Update, while the Catel properties expose the same
			// objects through their interfaces.
			ActualCounter		= m_ActualCounter;
			OldCounter			= m_OldCounter;
		}

		#endregion //Construction

		#region Public functions

		/// ---------------------------------------------------------------
		/// <summary>
		///		Обновить параметры объекта
		/// </summary>
		/// ---------------------------------------------------------------
		public void Update()
		{
			// The nozzle is found again from the ids on every call. If the document, pump or
			// nozzle no longer exists, the method returns without touching any value, and the
			// model keeps its last readings.
			var DocumentObject = m_SalesFuelCounterManager.GetListItemById(DocumentId) as IGkFuelCounterDocument;

			if (DocumentObject == null)
			{
				return;
			}

			var salesFuelPumpBinding = DocumentObject.GetFuelPumpBindingById(FuelPumpId);

			if (salesFuelPumpBinding == null)
			{
				return;
			}

			var salesFuelNozzleDocument = salesFuelPumpBinding.GetFuelNozzleDocumentById(NozzleNum);

			if (salesFuelNozzleDocument != null)
			{
				UpdateCounter(salesFuelNozzleDocument);
			}
		}

		/// <summary>
		///		Обновить данные из GkSaleManager данными из GkListChangedData
		/// </summary>
		/// <param name="UpdateData">Данные, которыми необходимо обновить данные модели</param>
		public void Update(ItemsListChangedData UpdateData)
		{
			// Same three-step lookup as Update(); any missing level ends the call without changes.
			var DocumentObject = m_SalesFuelCounterManager.GetListItemById(DocumentId) as IGkFuelCounterDocument;

			if (DocumentObject == null)
			{
				return;
			}

			var salesFuelPumpBinding = DocumentObject.GetFuelPumpBindingById(FuelPumpId);

			if (salesFuelPumpBinding == null)
			{
				return; 
			}

			var salesFuelNozzleDocument = salesFuelPumpBinding.GetFuelNozzleDocumentById(NozzleNum);

			if (salesFuelNozzleDocument == null)
			{
				return;
			}

			// Only list kind 4421 refreshes the nozzle; every other kind is ignored even when the
			// lookup succeeded.
			switch (UpdateData.DeviceListKind)
			{
				case 4421:
					UpdateCounter(salesFuelNozzleDocument);
					break;
			}
		}

		#endregion //Public functions

		#region Private functions

		/// <summary>
		/// Each getter receives the field object itself, so the objects handed out by the
		/// properties stay the same instances. Only the nozzle number is replaced by assignment.
		/// </summary>
		private void UpdateCounter(IGkFuelNozzleDocument DocumentNozzle)
		{
			m_Num.Value = DocumentNozzle.GetNozzleNum();
			DocumentNozzle.GetFuelPumpNum(m_PumpNum);
			DocumentNozzle.GetFuelTankNum(m_TankNum);
			DocumentNozzle.GetFuelKindName(m_FuelKindName);

			// Current and old counter sets are both read from this same nozzle document in one
			// pass.
			m_ActualCounter.Update(DocumentNozzle);
			m_OldCounter.Update(DocumentNozzle);
			
			DocumentNozzle.GetSalesNozzleCounterValue(m_SalesNozzleCounter);
			DocumentNozzle.GetCorrectionNozzleCounterValue(m_CorrectionNozzleCounter);
			DocumentNozzle.GetShiftBeginNozzleCounterValue(m_ShiftBeginNozzleCounter);
			DocumentNozzle.GetNozzleShiftChange(m_NozzleShiftChange);
			DocumentNozzle.GetNozzleShiftDifference(m_NozzleShiftDifference);
		}

        /// <summary>
        /// Редактрование счетчика
        /// </summary>
        /// <param name="CounterValue"></param>
        public Result SetCounterValue(MeasureData<ICounter> CounterValue)
        {
            // Only forwards the edit, keyed by document, pump and nozzle, and returns the
            // manager's Result unchanged. Local counters change only on a later update.
            return m_SalesFuelCounterManager.SetCounterValue(DocumentId, FuelPumpId, NozzleNum, CounterValue);
        }

		#endregion //Private functions

		#region IUpdatableModel<CNozzle> Members

		/// <summary>
		/// Идентификатор документа
		/// </summary>
		public Id<CDocument> DocumentId { get; private set; }
		/// <summary>
		/// Идентификатор ТРК
		/// </summary>
		public Id<CPump> FuelPumpId { get; private set; }
		/// <summary>
		/// Идентификатор рукава
		/// </summary>
		public Num<CNozzle> NozzleNum { get; private set; }

		#endregion //IUpdatableModel<CNozzle> Members

        #region IDocumentNozzle Members

		/// <summary>
		/// Номер рукава
		/// </summary>
		public IValue<Num<CNozzle>> Num
		{
			get { return m_Num; }
		}

		/// <summary>
		/// Номер ТРК, к которой привязан рукав
		/// </summary>
		public IValue<Num<CPump>> PumpNum
		{
			get { return m_PumpNum; }
		}

		/// <summary>
		/// Номер резервуара, к которому привязан рукав
		/// </summary>
		public IValue<Num<CFuelTank>> TankNum
		{
			get { return m_TankNum; }
		}

		/// <summary>
		/// Название типа топлива, обслуживаемого по данному рукаву
		/// </summary>
		public IValue<string> FuelKindName
		{
			get { return m_FuelKindName; }
		}
		
		/// <summary>
		/// Значение счётчика за продажи
		/// </summary>
		public ICounter SalesNozzleCounter
		{
			get { return m_SalesNozzleCounter; }
		}
		/// <summary>
		/// Значение счётчика за коррекции
		/// </summary>
		public ICounter CorrectionNozzleCounter
		{
			get { return m_CorrectionNozzleCounter; }
		}
		/// <summary>
		/// Значение счётчика на начало смены 
		/// </summary>
		public ICounter ShiftBeginNozzleCounter
		{
			get { return m_ShiftBeginNozzleCounter; }
		}
		/// <summary>
		/// Счётчик рукава за смену
		/// </summary>
		public ICounter NozzleShiftChange
		{
			get { return m_NozzleShiftChange; }
		}
		/// <summary>
		/// Расхождение счётчика рукава за смену
		/// </summary>
		public ICounter NozzleShiftDifference
		{
			get { return m_NozzleShiftDifference; }
		}

		#endregion

		#region IFuelNozzleDocument members

        /// <summary>
        /// ActualFuelNozzleCounter property.
        /// </summary>
        public static readonly Catel.Data.PropertyData ActualCounterProperty =
            Catel.Data.ModelBase.RegisterProperty("ActualCounter", typeof(INozzleCounterActual), (System.Func<object>)null, null, true, true, true);

        /// <summary>
        /// Stored as a registered Catel property so ModelBase handles its value; the private setter
        /// is used only by Init.
        /// </summary>
        public INozzleCounterActual ActualCounter
        {
            get
            {
                return GetValue<INozzleCounterActual>(ActualCounterProperty);
            }
            private set
            {
                SetValue(ActualCounterProperty, value);
            }
        }

        /// <summary>
        /// OldFuelNozzleCounter property.
        /// </summary>
        public static readonly Catel.Data.PropertyData OldCounterProperty =
            Catel.Data.ModelBase.RegisterProperty("OldCounter", typeof(INozzleCounterOld), (System.Func<object>)null, null, true, true, true);

		/// <summary>
		/// Registered the same way as ActualCounter and likewise assigned only in Init.
		/// </summary>
		public INozzleCounterOld OldCounter
		{
			get
			{
                return GetValue<INozzleCounterOld>(OldCounterProperty);
			}
			private set
			{
                SetValue(OldCounterProperty, value);
			}
		}

		#endregion //IFuelNozzleDocument members
	}
}
