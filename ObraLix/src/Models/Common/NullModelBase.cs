/*
 * Holds one shared set of default objects that models deriving from NullModelBase can hand back
 * instead of null: empty validatable values, unit objects, typed Id and Num values, document
 * measurements and empty observable collections. Every field is static readonly, so the static
 * constructor builds each object once per application domain, before the first instance is created
 * or any static member is read, and every derived null model then returns those same objects. Only
 * the string value holding m_TextNullStr gets content after construction; every other object keeps
 * the state its parameterless constructor gives it. The public instance constructor is empty and
 * adds no per-instance state, and Catel's ModelBase base constructor runs implicitly.
 */
namespace ObraLix.Models.Common {
    #region Import

    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Media;
    using Catel.Data;
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using VelveTo.SalesManager;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.LocalProcessing.CardGroups;
    using ObraLix.Models.Pos.LocalProcessing.Cards;
    using ObraLix.Models.Pos.PayMode;
    using ObraLix.Models.Pos.Sales;

    #endregion

    /// <summary>
    /// Model, compatible with null object design pattern.
    /// </summary>
    public class NullModelBase : ModelBase {
        #region Constants

        /// <summary>
        /// This text is written into m_ValueStringNullStr at the end of the static constructor,
        /// which makes that value differ from m_ValueStringEmpty, which is left as constructed.
        /// </summary>
        protected const string m_TextNullStr = @"<Null>";
        /// <summary>
        /// A const is inlined into any derived class at compile time, so a change to this or to
        /// m_TextNullStr reaches other assemblies only after they are rebuilt.
        /// </summary>
        protected const string m_TextEmptyStr = "";

        #endregion

        #region IValue objects

        /// <summary>
        /// Two distinct string value objects. Code that hands out one where the other is expected
        /// changes what a null model exposes, because only m_ValueStringNullStr receives
        /// m_TextNullStr.
        /// </summary>
        protected static readonly IValidatableValue<string> m_ValueStringEmpty;
        protected static readonly IValidatableValue<string> m_ValueStringNullStr;
        protected static readonly Result m_NullObjectMethodResult;
        protected static readonly Color m_ColorTransparent;
        protected static readonly System.DateTime m_DateTime;
        /// <summary>
        /// Value wrappers for plain and nullable primitives, dates, colors and results. Each is
        /// created in the static constructor with ValidatableValue's parameterless constructor and
        /// is not changed there afterwards.
        /// </summary>
        protected static readonly IValidatableValue<System.DateTime> m_ValueDateTime;
        protected static readonly IValidatableValue<double> m_ValueDouble;
        protected static readonly IValidatableValue<int> m_ValueInt;
        protected static readonly IValidatableValue<Result> m_ValueResult;
        /// <summary>
        /// Non-editable. UM will be initialized on application start.
        /// </summary>
        protected static readonly IValue<Result?> m_ValueNullableResult;

        protected static readonly IValidatableValue<Color> m_ValueColor;
        protected static readonly IValidatableValue<bool> m_ValueBoolFalse;
        protected static readonly IValidatableValue<bool?> m_ValueNullableBoolFalse;
        protected static readonly IValidatableValue<uint?> m_ValueNullableUint;
        protected static readonly IValidatableValue<int?> m_ValueNullableInt;
        protected static readonly IValidatableValue<sbyte?> m_ValueNullableSbyte;
        protected static readonly IValidatableValue<double?> m_ValueNullableDouble;
        protected static readonly IValidatableValue<System.DateTime?> m_ValueNullableDateTime;
        protected static readonly IValidatableValue<Color?> m_ValueNullableColor;
        /// <summary>
        /// Typed as IValue rather than IValidatableValue, like m_ValueNullableResult, so derived
        /// classes reach only the IValue members of these objects even though each is created as a
        /// ValidatableValue.
        /// </summary>
        protected static readonly IValue<System.TimeSpan?> m_ValueNullableTimeSpan;
        protected static readonly IValue<Measures> m_ValueFuelSpecies;
        protected static readonly IValue<TTransStatus> m_ValueTransStatus;

        #endregion

        #region Units

        /// <summary>
        /// Unit objects, each made with its parameterless constructor, that derived null models
        /// return as shared placeholders for sums, volumes, prices and the other measurements.
        /// </summary>
        protected static readonly ISum m_Sum;
        protected static readonly IBonus m_Bonus;
        protected static readonly IVolume m_Volume;
        protected static readonly IPrice m_Price;
        protected static readonly IPressure m_Pressure;
        protected static readonly IMass m_Mass;
        protected static readonly ILevel m_Level;
        protected static readonly IDensityUnit m_Density;
        protected static readonly ITemperature m_Temperature;
        protected static readonly IDiscount m_Discount;
        protected static readonly IVolume m_LimitVolume;
        protected static readonly IQuantity m_Quantity;

        #endregion
        
        #region Attribute Id <TModel>

        /// <summary>
        /// Typed Id holders, one object per model type, so each Id&lt;T&gt; property of a null
        /// model can return a value of exactly the generic type it declares.
        /// </summary>
        protected static readonly IValidatableValue<Id<CUser>> m_ValueUserId;
        protected static readonly IValidatableValue<Id<CWorkPlace>> m_ValueWorkPlaceId;
        /// <summary>
        /// Non-editable. UM will be initialized on POS start.
        /// </summary>
        protected static readonly IValidatableValue<Id<CLocalCardsGroup>> m_ValueLocalCardsGroupId;
        
        protected static readonly IValidatableValue<Id<CModule>> m_ValueModuleId;
        protected static readonly IValidatableValue<Id<CTradeDisplay>> m_ValueTradeDisplayId;
        protected static readonly IValidatableValue<Id<CFiscalReg>> m_ValueFiscalRegId;
        protected static readonly IValidatableValue<Id<CBankCardTerminal>> m_ValueBankCardTerminalId;
        protected static readonly IValidatableValue<Id<CLevelMeter>> m_ValueLevelMeterId;
        protected static readonly IValidatableValue<Id<CLevelMeterChannel>> m_ValueLevelMeterChannelId;
        protected static readonly IValidatableValue<Id<CFuelKind>> m_ValueFuelKindId;
        protected static readonly IValidatableValue<Id<CPump>> m_ValuePumpId;
        protected static readonly IValidatableValue<Id<CPayMode>> m_ValuePayModeId;
        protected static readonly IValidatableValue<Id<CComputer>> m_ValueComputerId;
        protected static readonly IValidatableValue<Id<CFuelTank>> m_ValueFuelTankId;
        protected static readonly IValidatableValue<Id<CReport>> m_ValueReportId;
        protected static readonly IValidatableValue<Id<CDiscount>> m_ValueDiscountId;
        protected static readonly IValidatableValue<Id<CBasket>> m_ValueBasketId;
        /// <summary>
        /// Non-editable. UM will be initialized on slipway app start.
        /// </summary>
        protected static readonly IValidatableValue<Id<CDepartmentCfg>> m_ValueDepartmentCfgId;
        protected static readonly IValidatableValue<Id<CDepartment>> m_ValueDepartmentId;
        
        #endregion
        
        #region Attribute NumFor TModel>

        /// <summary>
        /// Num counterparts of the Id values above, again one object per model type. Some types
        /// here, such as CPinPad or CBillAcceptor, have a Num value but no Id value, and the
        /// reverse holds for types such as CUser.
        /// </summary>
        protected static readonly IValidatableValue<Num<CFiscalReg>> m_ValueFiscalRegNum;
        protected static readonly IValidatableValue<Num<CBarcodeCollector>> m_ValueBarcodeCollectorNum;
        protected static readonly IValidatableValue<Num<CBankCardTerminal>> m_ValueBankCardTerminalNum;
        protected static readonly IValidatableValue<Num<CPinPad>> m_ValuePinPadNum;
        protected static readonly IValidatableValue<Num<CTsTerminal>> m_ValueTsTerminalNum;
        
        protected static readonly IValidatableValue<Num<CFuelTank>> m_ValueFuelTankNum;
        protected static readonly IValidatableValue<Num<CPayMode>> m_ValuePayModeNum;
        protected static readonly IValidatableValue<Num<CTradeDisplay>> m_ValueTradeDisplayNum;
        protected static readonly IValidatableValue<Num<CLevelMeter>> m_ValueLevelMeterNum;
        protected static readonly IValidatableValue<Num<CBillAcceptor>> m_ValueBillAcceptorNum;
        protected static readonly IValidatableValue<Num<CPump>> m_ValueFuelPumpNum;
        protected static readonly IValidatableValue<Num<CNozzle>> m_ValueFuelNozzleNum;
        protected static readonly IValidatableValue<Num<CFuelKind>> m_ValueFuelKindNum;

        protected static readonly IValidatableValue<Num<CFnsTaxSystem>> m_ValueTaxSystemNum;
        protected static readonly IValidatableValue<Num<CFnsItemType>> m_ValueSellItemTypeNum;

        #endregion

        #region DocValues

        /// <summary>
        /// Measurements for document fields, kept apart from the Units group. m_DocValueFuelLevel
        /// and m_Level are distinct Level instances, and the same goes for the other pairs, so
        /// these fields share no state with each other.
        /// </summary>
        protected static readonly ILevel m_DocValueFuelLevel;
        protected static readonly IVolume m_DocValueFuelVolume;
        protected static readonly IDensityUnit m_DocValueFuelDensity;
        protected static readonly ITemperature m_DocValueFuelTemp;
        protected static readonly IMass m_DocValueMass;
        protected static readonly ILevel m_DocValueWaterLevel;
        protected static readonly IVolume m_DocValueWaterVolume;

        #endregion

        #region Obs.Co.<TModel>

        /// <summary>
        /// Empty collections shared by all null models. Each is a single static instance, so an
        /// item added through one derived model appears in every other one, and CollectionChanged
        /// handlers attached by any binding stay on that same object for the life of the process.
        /// </summary>
        protected static readonly ObservableCollection<Id<CTradeDisplay>> m_ListTradeDisplayId;
        protected static readonly ObservableCollection<Id<CFiscalReg>> m_ListFiscalRegId;
        protected static readonly ObservableCollection<Id<CBankCardTerminal>> m_ListBankCardTerminalId;
        /// <summary>
        /// Non-editable. UM is defined automatically.
        /// </summary>
        protected static readonly ObservableCollection<Id<CModule>> m_ListModuleId;
        /// <summary>
        /// Non-editable. UM is defined automatically.
        /// </summary>
        protected static readonly ObservableCollection<Id<CLevelMeterChannel>> m_ListLmChannelId;

        protected static readonly ObservableCollection<Id<CFuelTank>> m_ListFuelTankId;
        protected static readonly ObservableCollection<Id<CPayMode>> m_ListPayModeId;
        protected static readonly ObservableCollection<Id<CScanner>> m_ListScannerId;
        protected static readonly ObservableCollection<Id<CAccessRole>> m_ListAccessRoleId;
        protected static readonly ObservableCollection<Id<CWorkPlace>> m_ListWorkPlaceId;
        protected static readonly ObservableCollection<Id<CMisc>> m_ListMiscId;
        protected static readonly ObservableCollection<uint?> m_ListNullableUint;
        protected static readonly ObservableCollection<Result> m_ListResult;
        /// <summary>
        /// Holds IValidatableValue&lt;string&gt; items. It starts empty and does not contain
        /// m_ValueStringEmpty or m_ValueStringNullStr.
        /// </summary>
        protected static readonly ObservableCollection<IValidatableValue<string>> m_ListValueString;
        protected static readonly ObservableCollection<IFuelNozzle> m_ListFuelNozzle;
        protected static readonly ObservableCollection<ICardFuelPrice> m_ListCardFuelPrices;
        protected static readonly ObservableCollection<IGoodsSaleParam> m_GoodsSaleParams;
        protected static readonly ObservableCollection<ILimit> m_ListLimits;
        protected static readonly ObservableCollection<ICurrentFuelPrice> m_ListCurrentFuelPrice;
        protected static readonly ObservableCollection<IFuelInfo> m_ListFuelInfos;
        protected static readonly ObservableCollection<IDepartmentInfo> m_ListDepartmentInfos;
        protected static readonly ObservableCollection<IFuelLimit> m_ListFuelLimits;
        protected static readonly ObservableCollection<IPurchaseBonus> m_ListPurchaseBonuses;
        protected static readonly ObservableCollection<IPurchase> m_ListPurchases;
        protected static readonly ObservableCollection<IPaymentSource> m_ListPaymentSources;
        protected static readonly ObservableCollection<IActivePayMode> m_ListActivePayModes;
        protected static readonly ObservableCollection<IPaymentIncome> m_ListIncomes;
        protected static readonly ObservableCollection<ICheque> m_ListCheques;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        static NullModelBase() {
            // Static readonly fields can be assigned only in a field initializer or in this static
            // constructor, which is why every field above gets its object here. The assignments
            // follow the order of the declaration groups.
            m_ValueStringEmpty = new ValidatableValue<string>();
            m_ValueStringNullStr = new ValidatableValue<string>();
            // Null-object members that must return a Result can use this one. Its code is
            // ResCode.PmcException rather than a success code, so a caller that checks the code
            // sees the call as not carried out.
            m_NullObjectMethodResult = new Result(ResCode.PmcException);
            // Alpha, red, green and blue are all 0. Because alpha 0 means fully transparent in
            // System.Windows.Media, anything drawn with this color is invisible.
            m_ColorTransparent = Color.FromArgb(0, 0, 0, 0);
            // The parameterless DateTime constructor gives the same value as DateTime.MinValue,
            // with DateTimeKind.Unspecified.
            m_DateTime = new System.DateTime();

            // m_ValueDateTime is not set from m_DateTime here. It holds whatever a new
            // ValidatableValue<DateTime> holds.
            m_ValueDateTime = new ValidatableValue<System.DateTime>();
            m_ValueDouble = new ValidatableValue<double>();
            m_ValueInt = new ValidatableValue<int>();
            m_ValueResult = new ValidatableValue<Result>();
            // Created as ValidatableValue<Result?> but stored through the narrower IValue<Result?>
            // field type. This compiles because ValidatableValue<T> is assignable to IValue<T>.
            m_ValueNullableResult = new ValidatableValue<Result?>();

            m_ValueColor = new ValidatableValue<Color>();
            m_ValueBoolFalse = new ValidatableValue<bool>();
            m_ValueNullableBoolFalse = new ValidatableValue<bool?>();
            m_ValueNullableUint = new ValidatableValue<uint?>();
            m_ValueNullableInt = new ValidatableValue<int?>();
            m_ValueNullableSbyte = new ValidatableValue<sbyte?>();
            m_ValueNullableDouble = new ValidatableValue<double?>();
            m_ValueNullableDateTime = new ValidatableValue<System.DateTime?>();
            m_ValueNullableColor = new ValidatableValue<Color?>();
            // Like m_ValueNullableResult, this and the next two objects are full ValidatableValue
            // instances held through IValue fields.
            m_ValueNullableTimeSpan = new ValidatableValue<System.TimeSpan?>();
            m_ValueFuelSpecies = new ValidatableValue<Measures>();
            m_ValueTransStatus = new ValidatableValue<TTransStatus>();

            // Units
            m_Sum = new Sum();
            // Each unit is a separate object even where two fields share an interface type. The
            // only repeated interface here is IVolume.
            m_Bonus = new Bonus();
            m_Volume = new Volume();
            m_Price = new Price();
            m_Pressure = new Pressure();
            m_Mass = new Mass();
            m_Level = new Level();
            m_Density = new DensityUnit();
            m_Temperature = new Temperature();
            m_Discount = new Discount();
            // A fresh Volume rather than a reuse of m_Volume, so state set on the limit volume is
            // never seen through m_Volume, and the reverse.
            m_LimitVolume = new Volume();
            m_Quantity = new Quantity();

            // Attribute Id <TModel>
            m_ValueUserId = new ValidatableValue<Id<CUser>>();
            // Each Id<T> closes ValidatableValue over a different type argument, so no two of
            // these fields can ever refer to the same object.
            m_ValueWorkPlaceId = new ValidatableValue<Id<CWorkPlace>>();
            m_ValueLocalCardsGroupId = new ValidatableValue<Id<CLocalCardsGroup>>();
            m_ValueModuleId = new ValidatableValue<Id<CModule>>();
            m_ValueTradeDisplayId = new ValidatableValue<Id<CTradeDisplay>>();
            m_ValueFiscalRegId = new ValidatableValue<Id<CFiscalReg>>();
            m_ValueBankCardTerminalId = new ValidatableValue<Id<CBankCardTerminal>>();
            m_ValueLevelMeterId = new ValidatableValue<Id<CLevelMeter>>();
            m_ValueLevelMeterChannelId = new ValidatableValue<Id<CLevelMeterChannel>>();
            m_ValueFuelKindId = new ValidatableValue<Id<CFuelKind>>();
            m_ValuePumpId = new ValidatableValue<Id<CPump>>();
            m_ValuePayModeId = new ValidatableValue<Id<CPayMode>>();
            m_ValueComputerId = new ValidatableValue<Id<CComputer>>();
            m_ValueFuelTankId = new ValidatableValue<Id<CFuelTank>>();
            m_ValueReportId = new ValidatableValue<Id<CReport>>();
            m_ValueDiscountId = new ValidatableValue<Id<CDiscount>>();
            m_ValueBasketId = new ValidatableValue<Id<CBasket>>();
            m_ValueDepartmentCfgId = new ValidatableValue<Id<CDepartmentCfg>>();
            m_ValueDepartmentId = new ValidatableValue<Id<CDepartment>>();

            // Attribute NumFor TModel>
            m_ValueFiscalRegNum = new ValidatableValue<Num<CFiscalReg>>();
            m_ValueBarcodeCollectorNum = new ValidatableValue<Num<CBarcodeCollector>>();
            m_ValueBankCardTerminalNum = new ValidatableValue<Num<CBankCardTerminal>>();
            m_ValuePinPadNum = new ValidatableValue<Num<CPinPad>>();
            m_ValueTsTerminalNum = new ValidatableValue<Num<CTsTerminal>>();

            // The fuel, pay mode, display, level meter and bill acceptor numbers follow the same
            // pattern as the device numbers above: one new ValidatableValue per Num<T> type.
            m_ValueFuelTankNum = new ValidatableValue<Num<CFuelTank>>();
            m_ValuePayModeNum = new ValidatableValue<Num<CPayMode>>();
            m_ValueTradeDisplayNum = new ValidatableValue<Num<CTradeDisplay>>();
            m_ValueLevelMeterNum = new ValidatableValue<Num<CLevelMeter>>();
            m_ValueBillAcceptorNum = new ValidatableValue<Num<CBillAcceptor>>();
            m_ValueFuelPumpNum = new ValidatableValue<Num<CPump>>();
            m_ValueFuelNozzleNum = new ValidatableValue<Num<CNozzle>>();
            m_ValueFuelKindNum = new ValidatableValue<Num<CFuelKind>>();

            // Tax system and item type numbers use their own type arguments and get objects
            // separate from the device Num values.
            m_ValueTaxSystemNum = new ValidatableValue<Num<CFnsTaxSystem>>();
            m_ValueSellItemTypeNum = new ValidatableValue<Num<CFnsItemType>>();

            // FieldsFor docs
            m_DocValueFuelLevel = new Level();
            // Fuel and water use separate Level and Volume objects, so a null document's water
            // level is never the same object as its fuel level.
            m_DocValueFuelVolume = new Volume();
            m_DocValueFuelDensity = new DensityUnit();
            m_DocValueFuelTemp = new Temperature();
            m_DocValueMass = new Mass();
            m_DocValueWaterLevel = new Level();
            m_DocValueWaterVolume = new Volume();

            // Obs.Co.
            m_ListTradeDisplayId = new ObservableCollection<Id<CTradeDisplay>>();
            // Every collection starts empty and is never filled here, so a view bound to a null
            // model shows no rows until real data replaces the model.
            m_ListFiscalRegId = new ObservableCollection<Id<CFiscalReg>>();
            m_ListBankCardTerminalId = new ObservableCollection<Id<CBankCardTerminal>>();
            m_ListModuleId = new ObservableCollection<Id<CModule>>();
            m_ListLmChannelId = new ObservableCollection<Id<CLevelMeterChannel>>();

            m_ListFuelTankId = new ObservableCollection<Id<CFuelTank>>();
            m_ListPayModeId = new ObservableCollection<Id<CPayMode>>();
            m_ListScannerId = new ObservableCollection<Id<CScanner>>();
            m_ListAccessRoleId = new ObservableCollection<Id<CAccessRole>>();
            m_ListWorkPlaceId = new ObservableCollection<Id<CWorkPlace>>();
            m_ListMiscId = new ObservableCollection<Id<CMisc>>();
            m_ListNullableUint = new ObservableCollection<uint?>();
            m_ListResult = new ObservableCollection<Result>();
            // A collection of value objects rather than of raw strings, so binding to it yields
            // IValidatableValue<string> items.
            m_ListValueString = new ObservableCollection<IValidatableValue<string>>();
            m_ListFuelNozzle = new ObservableCollection<IFuelNozzle>();
            m_ListCardFuelPrices = new ObservableCollection<ICardFuelPrice>();
            m_GoodsSaleParams = new ObservableCollection<IGoodsSaleParam>();
            m_ListLimits = new ObservableCollection<ILimit>();
            m_ListCurrentFuelPrice = new ObservableCollection<ICurrentFuelPrice>();
            m_ListFuelInfos = new ObservableCollection<IFuelInfo>();
            m_ListDepartmentInfos = new ObservableCollection<IDepartmentInfo>();
            m_ListFuelLimits = new ObservableCollection<IFuelLimit>();
            m_ListPurchaseBonuses = new ObservableCollection<IPurchaseBonus>();
            m_ListPurchases = new ObservableCollection<IPurchase>();
            m_ListPaymentSources = new ObservableCollection<IPaymentSource>();
            m_ListActivePayModes = new ObservableCollection<IActivePayMode>();
            m_ListIncomes = new ObservableCollection<IPaymentIncome>();
            // The last statement reads m_ValueStringNullStr, so it must stay after that field is
            // assigned near the top. Run earlier, the cast would yield null and UpdateValue would
            // throw NullReferenceException, which a static constructor surfaces as
            // TypeInitializationException and which leaves NullModelBase unusable. The cast
            // targets the concrete ValidatableValue<string> assigned above, so it succeeds and
            // reaches UpdateValue, which receives m_TextNullStr with the shown flag arguments and
            // a null last argument.
            m_ListCheques = new ObservableCollection<ICheque>();

            // Init static fields
            ((ValidatableValue<string>)m_ValueStringNullStr).UpdateValue(m_TextNullStr, false, true, false, null);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public NullModelBase() { }

        #endregion
    }
}
