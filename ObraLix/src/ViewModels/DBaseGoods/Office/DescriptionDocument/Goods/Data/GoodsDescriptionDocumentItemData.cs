/*
 * Wraps one goods row of a description document for display: the item's department, country and
 * measure unit ids become readable names, its tax system and sell item type numbers become
 * nullable enums, and its name becomes an adjusted name that gets a "--" prefix once the row is
 * removed. The constructor wires listeners to the underlying item values, and each listener
 * re-runs an update method whenever its source changes. Every listener and proxy goes through
 * RegisterDisposable, so its lifetime follows this object. Three small selector classes at the end
 * each copy a name and an id from list data, and the country one also copies a number.
 */
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using Catel;
using CoreCs.Values.common;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.ViewModels.Helpers.impl;
using Infralution.Localization.Wpf;
using LibCommonCs.Values.common;
using CoreCli.Log;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods.Data
{
    /// <summary>
    /// Row data for a goods item; the base class supplies DescriptionDocumentItem, whose values all
    /// the properties here read from.
    /// </summary>
    public class GoodsDescriptionDocumentItemData : DescriptionDocumentItemData<COfficeGood, IGood>
    {
        #region Fields
        /// <summary>
        /// Display copy of the item's name, rebuilt by UpdateAdjustedName together with the name's
        /// edit, view, edited and validation state.
        /// </summary>
        private readonly ValidatableValue<string> m_AdjustedName = new ValidatableValue<string>();
        /// <summary>
        /// String-typed views over the item's id values; their target is swapped to the looked-up
        /// name by the matching Update method.
        /// </summary>
        private readonly ValidatableValueProxy<string, Id<COfficeDepartment>> m_Department;
        private readonly ValidatableValueProxy<string, Id<COfficeCountry>> m_Country;
        private readonly ValidatableValueProxy<string, Id<COfficeMeasureUnit>> m_MeasureUnit;
        /// <summary>
        /// These two proxies convert the stored number to a nullable enum through TaxSystemMapper
        /// and SellItemTypeMapper.
        /// </summary>
        private readonly ValidatableValueProxy<TTaxSystem?, Num<CFnsTaxSystem>> m_FrsTaxSystem;
        private readonly ValidatableValueProxy<TFnsSellItemTypes?, Num<CFnsItemType>> m_FrsItemType;
        private bool m_IsBarCodeDataExist;
        private readonly ICountryList m_CountryManager;
        private readonly IDepartmentList m_DepartmentManager;
        private readonly IMeasureUnitList m_MeasureUnitManager;
        private readonly EventsListener m_BarCodesListener;
        private readonly EventsListener m_IsRemovedListener;
        private readonly EventsListener m_NameListener;
        /// <summary>
        /// Kept as fields only so they stay referenced; they are also registered for disposal.
        /// </summary>
        private ValueListener<Id<COfficeDepartment>> m_DepartmentMapper;
        private ValueListener<Id<COfficeCountry>> m_CountryMapper;
        private ValueListener<Id<COfficeMeasureUnit>> m_MeasureUnitMapper;
        #endregion

        #region Constructors
        public GoodsDescriptionDocumentItemData(IGood Good, IGoodDescriptionDocument DescriptionDocument,
            ICountryList CountryManager, IDepartmentList DepartmentManager, IMeasureUnitList MeasureUnitManager,
            ILog Log)
            : base(Good, DescriptionDocument)
        {
            // Throws on a null manager or log; Good and DescriptionDocument are handed to the base
            // constructor.
            Argument.IsNotNull("CountryManager", CountryManager);
            Argument.IsNotNull("DepartmentManager", DepartmentManager);
			Argument.IsNotNull("MeasureUnitManager", MeasureUnitManager);
			Argument.IsNotNull("Log", Log);
			
            m_CountryManager = CountryManager;
            m_DepartmentManager = DepartmentManager;
            m_MeasureUnitManager = MeasureUnitManager;

            //-Обработка штрих-кодов
            RegisterDisposable(m_BarCodesListener = new EventsListener(null, Depends().On(DescriptionDocumentItem.BarCodes)));
            m_BarCodesListener.EventRaised += (S, E) => OnShowBarCodesCanExecute();
            OnShowBarCodesCanExecute();

            // Starts empty and then collects validation results from the good's barcode values, so
            // the view can show barcode errors in one place.
            RegisterDisposable(BarCodesErrors = new ValidationResultsHelper(Log, new IValidatable[0]));
            BarCodesErrors.Add<IValidatableValue<string>>(Good.BarCodes);

            RegisterDisposable(DepartmentValidation = new ValidationResultsHelper(Log, new IValidatable[0]));
            DepartmentValidation.Add(new IValidatable[] { Good.Department });

            //-Обработка подразделения
            RegisterDisposable(m_Department = new ValidatableValueProxy<string, Id<COfficeDepartment>>(DescriptionDocumentItem.Department));
            // When the item's department id changes, UpdateDepartment resolves it through the
            // department list and replaces the proxy target.
            RegisterDisposable(m_DepartmentMapper = new ValueListener<Id<COfficeDepartment>>(DescriptionDocumentItem.Department, UpdateDepartment));

            //-Обработка страны
            RegisterDisposable(m_Country = new ValidatableValueProxy<string, Id<COfficeCountry>>(DescriptionDocumentItem.Country));
            RegisterDisposable(m_CountryMapper = new ValueListener<Id<COfficeCountry>>(DescriptionDocumentItem.Country, UpdateCountry));

            //-Обработка единицы измерения
            RegisterDisposable(m_MeasureUnit = new ValidatableValueProxy<string, Id<COfficeMeasureUnit>>(DescriptionDocumentItem.MeasureUnit));
            RegisterDisposable(m_MeasureUnitMapper = new ValueListener<Id<COfficeMeasureUnit>>(DescriptionDocumentItem.MeasureUnit, UpdateMeasureUnit));

            // A missing tax system number maps to null, so TaxSystem.HasValue() is false for it.
            RegisterDisposable(m_FrsTaxSystem = new ValidatableValueProxy<TTaxSystem?, Num<CFnsTaxSystem>>(DescriptionDocumentItem.TaxSystem, TaxSystemMapper));
            RegisterDisposable(m_FrsItemType = new ValidatableValueProxy<TFnsSellItemTypes?, Num<CFnsItemType>>(DescriptionDocumentItem.SellItemType, SellItemTypeMapper));

            // A change to IsRemoved has to refresh both the "--" name prefix and ColorForeground;
            // the direct call below applies the current state at construction.
            RegisterDisposable(m_IsRemovedListener = new EventsListener(null, Depends().On(DescriptionDocumentItem.IsRemoved)));
            m_IsRemovedListener.EventRaised += (S, E) => OnIsRemovedChanged();
            OnIsRemovedChanged();

            //-Обработка имени товара
            RegisterDisposable(m_NameListener = new EventsListener(null, Depends().On(DescriptionDocumentItem.Name).On(DescriptionDocumentItem.Name, "ValidationResultUpdated")));
            m_NameListener.EventRaised += (S, E) => OnNameChanged();
            OnNameChanged();
        }
        #endregion

        #region Properties
        public ValidationResultsHelper BarCodesErrors { get; private set; }
        public ValidationResultsHelper DepartmentValidation { get; private set; }
        public IValidatableValue<string> AdjustedName { get { return m_AdjustedName; } }
        public IValidatableValue<string> Department { get { return m_Department; } }
        public IValidatableValue<string> Country { get { return m_Country; } }
        public IValidatableValue<string> MeasureUnit { get { return m_MeasureUnit; } }

        public IValidatableValue<TTaxSystem?> TaxSystem
        {
            get { return m_FrsTaxSystem; }
        }

        public IValidatableValue<TFnsSellItemTypes?> SellItemType
        {
            get { return m_FrsItemType; }
        }

        public bool IsBarCodeDataExist
        {
            get { return m_IsBarCodeDataExist; }
            set
            {
                // Raises PropertyChanged only on an actual change, so repeated barcode events with
                // the same count stay silent.
                if (m_IsBarCodeDataExist != value)
                {
                    m_IsBarCodeDataExist = value;
                    RaisePropertyChanged("IsBarCodeDataExist");
                }
            }
        }

        /// <summary>
        /// "== true" treats a null IsRemoved as not removed, which gives "Black".
        /// </summary>
        public string ColorForeground { get { return DescriptionDocumentItem.IsRemoved.Value == true ? "LightGray" : "Black"; } }
        #endregion

        #region Methods
        /// <summary>
        /// Collects the strings used to filter this row. The list gets each barcode value first,
        /// then the department, country and measure unit texts. The localized enum text for tax
        /// system and sell item type is added only when that value is set. For example, two
        /// barcodes with only the tax system set give six strings.
        /// </summary>
        protected override IEnumerable<string> GetFilteredPropertyValues()
        {
            var Values = new List<string>(DescriptionDocumentItem.BarCodes.Select(Value => Value.Value))
            {
                Department.GetVal(),
                Country.GetVal(),
                MeasureUnit.GetVal()
            };

            if (TaxSystem.HasValue()) Values.Add(ResourceEnumConverter.ConvertToString(TaxSystem.Value));
            if (SellItemType.HasValue()) Values.Add(ResourceEnumConverter.ConvertToString(SellItemType.Value));

            return Values;
        }

        private void OnShowBarCodesCanExecute()
        {
            // True as soon as at least one barcode exists; zero barcodes gives false.
            IsBarCodeDataExist = DescriptionDocumentItem.BarCodes.Count > 0;
        }

		private void OnNameChanged()
		{
		    UpdateAdjustedName();
		}
        
        private void OnIsRemovedChanged()
        {
            UpdateAdjustedName();
            RaisePropertyChanged("ColorForeground");
        }

        private void UpdateAdjustedName()
        {
            // A null IsRemoved counts as not removed.
            var IsRemoved = DescriptionDocumentItem.IsRemoved.Value == true;

            // For a removed item named "Milk" this stores "--Milk", with the name's own CanEdit,
            // CanView, IsEdited and ValidationResult carried over unchanged.
            m_AdjustedName.UpdateValue(
                (IsRemoved ? "--" : "")+DescriptionDocumentItem.Name.Value,
                DescriptionDocumentItem.Name.CanEdit,
                DescriptionDocumentItem.Name.CanView,
                DescriptionDocumentItem.Name.IsEdited,
                DescriptionDocumentItem.Name.ValidationResult);
        }

        private void UpdateDepartment(Id<COfficeDepartment> Id)
        {
            // Reads the current id from the item and uses the id's own truth test to check whether
            // a department is assigned.
            if (DescriptionDocumentItem.Department.GetVal())
            {
				// The office department id is converted to a CDepartment id before the lookup. An
				// id that is not found shows "???", and an unassigned id sets the target to null.
				var Departument = m_DepartmentManager.FindItem(DescriptionDocumentItem.Department.GetVal().ConvertTo<COfficeDepartment, CDepartment>());
				m_Department.UpdateTarget(Departument != null ? Departument.Name : new DispatcherEditableValue<string>("???"));
            }
            else m_Department.UpdateTarget(null);
        }

        private void UpdateCountry(Id<COfficeCountry> Id)
        {
            if (DescriptionDocumentItem.Country.GetVal())
            {
				// Unlike departments, the country id is passed to FindItem without conversion; an
				// unknown id shows "???".
				var Country = m_CountryManager.FindItem(DescriptionDocumentItem.Country.GetVal());
				m_Country.UpdateTarget(Country != null ? Country.Name : new DispatcherEditableValue<string>("???"));
            }
            else m_Country.UpdateTarget(null);
        }

        private void UpdateMeasureUnit(Id<COfficeMeasureUnit> Id)
        {
            if (DescriptionDocumentItem.MeasureUnit.GetVal())
            {
				// Same pattern as the country: the name comes from the found entry, "???" appears
				// when the lookup fails, and null when no unit is set.
				var MeasureUnit = m_MeasureUnitManager.FindItem(DescriptionDocumentItem.MeasureUnit.GetVal());
				m_MeasureUnit.UpdateTarget(MeasureUnit != null ? MeasureUnit.Name : new DispatcherEditableValue<string>("???"));
            }
            else m_MeasureUnit.UpdateTarget(null);
        }

        private TFnsSellItemTypes? SellItemTypeMapper(Num<CFnsItemType> SellItemTypeNum)
        {
            // An unset number yields null; otherwise its value is cast straight to the enum, so
            // the numbering of the enum and the stored number must match.
            return SellItemTypeNum ? (TFnsSellItemTypes?)SellItemTypeNum.Value : null;
        }

        private TTaxSystem? TaxSystemMapper(Num<CFnsTaxSystem> TaxSystemNum)
        {
            return TaxSystemNum ? (TTaxSystem?)TaxSystemNum.Value : null;
        }
        #endregion
    }

    /// <summary>
    /// Department entry for a selector list, holding the name value object and the id as given by
    /// the department data.
    /// </summary>
    public class SelectorDepartmentData : ObservableObjectBase
    {
        #region Constructors
        public SelectorDepartmentData(IDepartmentData Data)
        {
            // Throws on null data; the name and id are copied once and never updated afterwards.
            Argument.IsNotNull("Data", Data);
            m_Name = Data.Name;
            m_Id = Data.Id;
        }
        #endregion

        #region Fields
        private readonly IValue<string> m_Name;
        private readonly Id<CDepartment> m_Id;
        #endregion

        #region Properties
        public IValue<string> Name { get { return m_Name; } }
        public Id<CDepartment> Id { get { return m_Id; } }
        #endregion
    }

    public class SelectorCountryData : ObservableObjectBase
    {
        #region Constructors
        public SelectorCountryData(ICountryData Data)
        {
            Argument.IsNotNull("Data", Data);

            m_Name = Data.Name;
            m_Id = Data.Id;
            // Stores the value inside Data.Num rather than the wrapper itself.
            m_Num = Data.Num.Value;
        }
        #endregion

        #region Fields
        private readonly IValue<string> m_Name;
        private readonly Id<COfficeCountry> m_Id;
        private readonly Num<COfficeCountry> m_Num;
        #endregion

        #region Properties
        public IValue<string> Name { get { return m_Name; } }
        public Id<COfficeCountry> Id { get { return m_Id; } }
        public Num<COfficeCountry> Num { get { return m_Num; } }

        #endregion
    }

    /// <summary>
    /// Measure unit entry for a selector list, holding the name value object and the unit id.
    /// </summary>
    public class SelectorData : ObservableObjectBase
    {
        #region Constructors
        public SelectorData(IMeasureUnitData Data)
        {
            Argument.IsNotNull("Data", Data);
            m_Name = Data.Name;
            m_Id = Data.Id;
        }
        #endregion

        #region Fields
        private readonly IValue<string> m_Name;
        private readonly Id<COfficeMeasureUnit> m_Id;
        #endregion

        #region Properties
        public IValue<string> Name { get { return m_Name; } }
        public Id<COfficeMeasureUnit> Id { get { return m_Id; } }
        #endregion
    }
}
