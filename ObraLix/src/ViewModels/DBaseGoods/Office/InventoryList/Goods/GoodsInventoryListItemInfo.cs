/*
 * Presents one goods record as a row of the office inventory list. The row holds display copies of
 * the record's linked department, country and measure unit names, its tax system and sell item
 * type, and its Uzbek and Kazakh product codes. The constructor wires mappers that look up the
 * linked records in the department, country and measure unit lists, and value listeners on the
 * record's own fields; each passes new data through a private setter into a
 * DispatcherEditableValue exposed as a read-only IValue. GetFilteredPropertyValues turns these
 * copies into strings, and IsVisible tests the list's text filter against the record's name, its
 * id and the base class's property check.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Goods
{
    using Catel;
    using CoreCs.BaseTypes;
    using CoreCs.Tools.String;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Common;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;
    using CGoods = CoreCs.BaseTypes.CGoods;
    using Countries = Models.DBaseGoods.Office.Goods.InventoryList.Countries;
    using Departments = Models.DBaseGoods.Office.Goods.InventoryList.Departments;
    using FiscalRegManager = VelveTo.SalesManager.FiscalRegManager;
    using Goods_IGoodData = Models.DBaseGoods.Office.Goods.InventoryList.Goods.IGoodData;
    using Goods_IGoodsList = Models.DBaseGoods.Office.Goods.InventoryList.Goods.IGoodsList;
    using ICountryList = Models.DBaseGoods.Office.Goods.InventoryList.Countries.ICountryList;
    using IDepartmentList = Models.DBaseGoods.Office.Goods.InventoryList.Departments.IDepartmentList;
    using IMeasureUnitList = Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.IMeasureUnitList;
    using ItemType = CoreCs.BaseTypes.CFnsItemType;
    using MeasureUnits = Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
    using ReceiveTaxSystem = CoreCs.BaseTypes.CFnsTaxSystem;
    using TFnsSellItemTypes = VelveTo.SalesManager.FiscalRegManager.TFnsSellItemTypes;

    /// <summary>
    /// Row type for goods; the base class receives the record and the goods list, and this class
    /// adds the lookups and display copies.
    /// </summary>
    public class GoodsInventoryListItemInfo : InventoryListItemInfo<CGoods, Goods_IGoodData>
    {
        #region Readonly & Static Fields

        /// <summary>
        /// Lookup sources for the linked department and country, kept for the row's lifetime
        /// because the mappers built in the constructor are handed these fields.
        /// </summary>
        private readonly ICountryList m_CountryManager;
        private readonly IDepartmentList m_DepartmentManager;

        /// <summary>
        /// Each DispatcherEditableValue below is written only by its matching Set method and read
        /// from outside through an IValue property of the same name.
        /// </summary>
        private readonly DispatcherEditableValue<string> m_DepartmentName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_CountryName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_MeasureUnitName = new DispatcherEditableValue<string>();
        /// <summary>
        /// Nullable so that a record without a tax system or sell item type is held as null, which
        /// GetFilteredPropertyValues checks with HasValue before adding a localized name.
        /// </summary>
        private readonly DispatcherEditableValue<FiscalRegManager.TTaxSystem?> m_TaxSystem = new DispatcherEditableValue<FiscalRegManager.TTaxSystem?>();
        private readonly DispatcherEditableValue<TFnsSellItemTypes?> m_SellItemType = new DispatcherEditableValue<TFnsSellItemTypes?>();
        private readonly DispatcherEditableValue<string> m_IkpuCode = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_PackCode = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_OwnerCode = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_KazakhGtin = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_KazakhNtin = new DispatcherEditableValue<string>();
        /// <summary>
        /// Source of measure unit records for the measure unit mapper built in the constructor.
        /// </summary>
        private readonly IMeasureUnitList m_MeasureUnitManager;

        #endregion Readonly & Static Fields

        #region Constructors

        public GoodsInventoryListItemInfo(
            Goods_IGoodData GoodData,
            Goods_IGoodsList GoodsList,
            IDepartmentList DepartmentManager,
            ICountryList CountryManager,
            IMeasureUnitList MeasureUnitManager) : base(GoodData, GoodsList)
        {
            // GoodData is checked here, after the base constructor has already received it;
            // GoodsList is not checked in this constructor.
            Argument.IsNotNull("GoodData", GoodData);
            Argument.IsNotNull("DepartmentManager", DepartmentManager);
            Argument.IsNotNull("CountryManager", CountryManager);
            Argument.IsNotNull("MeasureUnitManager", MeasureUnitManager);

            // The managers must be stored before the mappers below are built, because each mapper
            // is given the field rather than the parameter; moving these lines later would pass
            // null.
            m_DepartmentManager = DepartmentManager;
            m_CountryManager = CountryManager;
            m_MeasureUnitManager = MeasureUnitManager;

            // Resolves the record's Department reference against the department list and calls
            // SetDepartmentData with the match, with NullDepartmentData.Instance given as the
            // fallback object; the mapper is handed to RegisterDisposable together with the
            // listeners below.
            RegisterDisposable(new ManagerBasedItemMapper<Departments.IDepartmentData, CoreCs.BaseTypes.CDepartment>(
                                   GoodData.Department,
                                   Departments.NullDepartmentData.Instance,
                                   SetDepartmentData,
                                   m_DepartmentManager));

            // Country and measure unit use the Num-keyed mapper variant, while department above
            // uses the plain variant; both follow the same fallback-and-setter pattern.
            RegisterDisposable(new ManagerBasedNumItemMapper<Countries.ICountryData, CoreCs.BaseTypes.COfficeCountry>(
                                   GoodData.Country,
                                   Countries.NullCountryData.Instance,
                                   SetCountryData,
                                   m_CountryManager));

            RegisterDisposable(new ManagerBasedNumItemMapper<MeasureUnits.IMeasureUnitData, CoreCs.BaseTypes.COfficeMeasureUnit>(
                                   GoodData.MeasureUnit,
                                   MeasureUnits.NullMeasureUnitData.Instance,
                                   SetMeasureUnitData,
                                   m_MeasureUnitManager));

            // Listeners on the record's own fields; each forwards the new value to its setter so
            // the display copies follow changes to the record.
            RegisterDisposable(new ValueListener<Num<ReceiveTaxSystem>>(
                                   DictionaryItem.TaxSystem,
                                   SetTaxSystem));
            RegisterDisposable(new ValueListener<Num<ItemType>>(
                                   DictionaryItem.SellItemType,
                                   SetSellItemType));
            RegisterDisposable(new ValueListener<string>(
                                   DictionaryItem.UzbekIkpuCode,
                                   SetIkpuCode));
            RegisterDisposable(new ValueListener<string>(
                                   DictionaryItem.UzbekPackCode,
                                   SetPackCode));
            RegisterDisposable(new ValueListener<string>(
                                   DictionaryItem.UzbekOwnerCode,
                                   SetOwnerCode));
            RegisterDisposable(new ValueListener<string>(
                                   DictionaryItem.KazakhGtin,
                                   SetKazakhGtin));
            RegisterDisposable(new ValueListener<string>(
                                   DictionaryItem.KazakhNtin,
                                   SetKazakhNtin));
        }

        #endregion Constructors

        #region Methods

        private void SetDepartmentData(Departments.IDepartmentData DepartmentData)
        {
            // Only the name is kept; the same path runs for a found department and for the Null
            // fallback instance.
            m_DepartmentName.Value = DepartmentData.Name.GetVal();
        }

        private void SetCountryData(Countries.ICountryData CountryData)
        {
            m_CountryName.Value = CountryData.Name.GetVal();
        }

        private void SetMeasureUnitData(MeasureUnits.IMeasureUnitData MeasureUnitData)
        {
            m_MeasureUnitName.Value = MeasureUnitData.Name.GetVal();
        }

        private void SetSellItemType(Num<ItemType> ItemTypeNum)
        {
            // The Num argument serves only as a condition through its conversion to bool; the enum
            // itself is read from DictionaryItem.SellItemType and cast to TFnsSellItemTypes, and a
            // false condition stores null.
            m_SellItemType.Value = ItemTypeNum ? (TFnsSellItemTypes?)DictionaryItem.SellItemType.Value.Value : null;
        }

        private void SetTaxSystem(Num<ReceiveTaxSystem> TaxSystemNum)
        {
            // Same pattern for the tax system: a Num converting to true yields the record's
            // current tax system cast to TTaxSystem, otherwise null.
            m_TaxSystem.Value = TaxSystemNum ? (FiscalRegManager.TTaxSystem?)DictionaryItem.TaxSystem.Value.Value : null;
        }

        private void SetIkpuCode(string IkpuCode)
        {
            // The Uzbek and Kazakh code setters copy the string unchanged, null included.
            m_IkpuCode.Value = IkpuCode;
        }

        private void SetPackCode(string PackCode)
        {
            m_PackCode.Value = PackCode;
        }

        private void SetOwnerCode(string OwnerCode)
        {
            m_OwnerCode.Value = OwnerCode;
        }

        private void SetKazakhGtin(string KazakhGtin)
        {
            m_KazakhGtin.Value = KazakhGtin;
        }

        private void SetKazakhNtin(string KazakhNtin)
        {
            m_KazakhNtin.Value = KazakhNtin;
        }

        /// <summary>
        /// Builds this row's extra filterable strings: department, country and measure unit names
        /// plus the base price through ToString, always four entries, followed by up to two
        /// localized enum names.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<string> GetFilteredPropertyValues()
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>
            {
                DepartmentName.GetVal(),
                CountryName.GetVal(),
                MeasureUnitName.GetVal(),
                DictionaryItem.BasePrice.GetVal().ToString()
            };

            // Tax system and sell item type are added only when set, each as the text
            // ResourceEnumConverter gives for the enum value; for example a record with a tax
            // system but no sell item type yields five strings.
            if (TaxSystem.HasValue())
            {
                result.Add(Infralution.Localization.Wpf.ResourceEnumConverter.ConvertToString(TaxSystem.Value));
            }

            if (SellItemType.HasValue())
            {
                result.Add(Infralution.Localization.Wpf.ResourceEnumConverter.ConvertToString(SellItemType.Value));
            }

            return result;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// The properties below expose the private editable values only as IValue, so callers read
        /// and observe them through this type but never get the DispatcherEditableValue itself.
        /// </summary>
        public IValue<string> DepartmentName
        {
            get
            {
                return m_DepartmentName;
            }
        }

        public IValue<string> CountryName
        {
            get
            {
                return m_CountryName;
            }
        }

        public IValue<string> MeasureUnitName
        {
            get
            {
                return m_MeasureUnitName;
            }
        }

        public IValue<FiscalRegManager.TTaxSystem?> TaxSystem
        {
            get
            {
                return m_TaxSystem;
            }
        }

        public IValue<TFnsSellItemTypes?> SellItemType
        {
            get
            {
                return m_SellItemType;
            }
        }

        public IValue<string> IkpuCode
        {
            get
            {
                return m_IkpuCode;
            }
        }

        public IValue<string> PackCode
        {
            get
            {
                return m_PackCode;
            }
        }

        public IValue<string> OwnerCode
        {
            get
            {
                return m_OwnerCode;
            }
        }

        public IValue<string> KazakhGtin
        {
            get
            {
                return m_KazakhGtin;
            }
        }

        public IValue<string> KazakhNtin
        {
            get
            {
                return m_KazakhNtin;
            }
        }

        /// <summary>
        /// Visible when the filter is null or empty, or when ContainsIgnoreCase finds it in the
        /// name or the Id text, or IsPropertiesForFilterContainsSubstring reports a match. Example:
        /// filter "kg" hides a row named "Milk" with id 12 unless one of the property checks
        /// matches "kg".
        /// </summary>
        public override bool IsVisible
        {
            get
            {
                // Written as the negation of "non-empty filter and every test fails", which by De
                // Morgan equals the any-match rule; the filter value is read again for each test.
                return !((!string.IsNullOrEmpty(m_ItemManager.Filter.GetVal())) &&
                         (!DictionaryItem.Name.GetVal().ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
                         && (!DictionaryItem.Id.ToString().ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
                         && (!IsPropertiesForFilterContainsSubstring(m_ItemManager.Filter.GetVal())));
            }
        }

        #endregion Properties
    }
}
