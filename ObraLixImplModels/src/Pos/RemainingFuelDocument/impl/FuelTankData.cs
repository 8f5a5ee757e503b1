/*
 * Model for one tank within one remaining-fuel document, identified by a document id and a tank
 * id. It reads its state from the sales remaining-fuel manager and writes edits back through it.
 * The constructor stores the ids, creates the actual, old, shift-begin and level-meter snapshots,
 * publishes them as Catel registered properties, and then runs a full Update. Each Update looks up
 * the document and the tank data afresh, refreshes the tank number, fuel species, level-meter flag
 * and volume totals, then has each snapshot refresh itself. The Set methods change no local state:
 * they forward the value to the manager, and the local fields change only on a later Update.
 */
using System.Linq;
using System.Xml.Serialization;
using VelveTo;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.RemainingFuelDocument;
using LibCoreCli;
using Catel;
using Catel.Data;
using CoreCli;
using VelveTo.SalesManager.RemainingFuelManager;
using VelveTo.SalesManager;
using ObraLixImpl.Models.Pos.RemainingFuelDocument.impl;

namespace ObraLixImpl.Models.Pos.RemainingFuelDocument.impl
{
  internal class FuelTankData : ModelBase, IFuelTankData
  {
    #region Private fields
    /// <summary>
    /// The manager is both where every Update reads from and where every Set method writes to.
    /// </summary>
    private readonly IGkSalesRemainingFuelManager m_SalesRemainingFuelManager;

    private readonly Volume m_IncomesVolume = new Volume();
    private readonly Volume m_SalesVolume = new Volume();
    private readonly Volume m_ShiftVolumeCorrection = new Volume();
    private readonly Volume m_Expected = new Volume();
    private readonly Volume m_Difference = new Volume();
    /// <summary>
    /// Nullable flag. Only an explicit true lets Update refresh the level-meter snapshot.
    /// </summary>
    private readonly ValidatableValue<bool?> m_IsLevelMeterExist = new ValidatableValue<bool?>();
    private readonly ValidatableValue<Num<CFuelTank>> m_TankNum = new ValidatableValue<Num<CFuelTank>>();
    private readonly ValidatableValue<Measures> m_FuelSpecies = new ValidatableValue<Measures>();

    /// <summary>
    /// Concrete references are kept so Update can call the implementation Update methods, while the
    /// public properties expose only the interfaces.
    /// </summary>
    private ActualFuelTankData m_ActualFuelTankData;
    private OldFuelTankData m_OldFuelTankData;
    private ShiftBeginFuelTankData m_ShiftBeginFuelTankData;

    private LevelMeterFuelTankData m_LevelMeterFuelTankData;
    #endregion

    #region Constructor & destructor

    public FuelTankData(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId,
                        IGkSalesRemainingFuelManager SalesRemainingFuelManager)
    {
      // Catel's Argument.IsNotNull throws when the manager is null, so no instance exists without
      // one.
      Argument.IsNotNull("SalesRemainingFuelManager", SalesRemainingFuelManager);
      m_SalesRemainingFuelManager = SalesRemainingFuelManager;
      this.DocumentId = DocumentId;
      this.FuelTankId = FuelTankId;
      // Init must run before Update, because Update calls Update on the snapshot fields that Init
      // creates.
      Init();
      Update();
    }

    private void Init()
    {
      m_ActualFuelTankData = new ActualFuelTankData();
      m_OldFuelTankData = new OldFuelTankData();
      m_ShiftBeginFuelTankData = new ShiftBeginFuelTankData();
      m_LevelMeterFuelTankData = new LevelMeterFuelTankData();

      // Assigned through the Catel property setters so the values live in the ModelBase property
      // store. These are the only assignments, since the setters are private.
      ActualFuelTankData = m_ActualFuelTankData;
      OldFuelTankData = m_OldFuelTankData;
      ShiftBeginFuelTankData = m_ShiftBeginFuelTankData;
      LevelMeterFuelTankData = m_LevelMeterFuelTankData;
    }
    #endregion

    #region Public methods

    /// <summary>
    /// Apply all data changes of this FuelTankData from ObjectManager
    /// </summary>
    public void Update()
    {
      // A missing document, or an item that is not a remaining-fuel document, returns without
      // changes and keeps the previous values.
      IGkRemainingFuelDocument doc = m_SalesRemainingFuelManager.GetListItemById(DocumentId) as IGkRemainingFuelDocument;
      if (doc == null)
        return;

      IGkFuelTankData ftData = doc.GetFuelTankDataById(FuelTankId);
      if (ftData == null)
        return;

      // UpdateProp runs first so IsLevelMeterExist holds the flag just read from this tank before
      // the level-meter check below uses it.
      UpdateProp(ftData);
      m_ActualFuelTankData.Update(ftData);
      m_ShiftBeginFuelTankData.Update(ftData);
      m_OldFuelTankData.Update(ftData);
      var IsLMExist = IsLevelMeterExist.Value;
      // The comparison with true already excludes null. A null or false flag skips the refresh, so
      // level-meter readings keep their last values, or the initial empty units if never read.
      if (IsLMExist == true && IsLMExist != null)
        m_LevelMeterFuelTankData.Update(ftData);
    }

    private void UpdateProp(IGkFuelTankData FuelTankData)
    {
      FuelTankData.GetFuelTankNum(m_TankNum);
      FuelTankData.GetFuelSpecies(m_FuelSpecies);
      FuelTankData.IsLevelMeterExist(m_IsLevelMeterExist);

      FuelTankData.GetIncomes(m_IncomesVolume);
      FuelTankData.GetSales(m_SalesVolume);
      FuelTankData.GetCorrections(m_ShiftVolumeCorrection);
      FuelTankData.GetExpected(m_Expected);
      FuelTankData.GetDifference(m_Difference);
    }

    /// <summary>
    /// Same lookup and order as Update(). Only the actual snapshot is refreshed selectively by
    /// change kind; the shift-begin, old and level-meter snapshots are still refreshed in full.
    /// </summary>
    public void Update(ItemsListChangedData UpdateData)
    {
      IGkRemainingFuelDocument doc = m_SalesRemainingFuelManager.GetListItemById(DocumentId) as IGkRemainingFuelDocument;
      if (doc == null)
        return;

      IGkFuelTankData ftData = doc.GetFuelTankDataById(FuelTankId);
      if (ftData == null)
        return;

      UpdateProp(ftData);
      m_ActualFuelTankData.Update(ftData, UpdateData);
      m_ShiftBeginFuelTankData.Update(ftData);
      m_OldFuelTankData.Update(ftData);
      var IsLMExist = IsLevelMeterExist.Value;
      if (IsLMExist == true && IsLMExist != null)
        m_LevelMeterFuelTankData.Update(ftData);
    }

    /// <summary>
    /// Saves change of fuel level in object manager
    /// </summary>
    public Result SetFuelLevel(MeasureData<ILevel> Value)
    {
      // The manager's Result is returned unchanged. FuelLevel on the actual snapshot shows the new
      // value only after a later Update.
      return m_SalesRemainingFuelManager.SetDocumentFuelTankDataFuelLevel(DocumentId, FuelTankId, Value);
    }

    /// <summary>
    /// Saves change of fuel volume in object manager
    /// </summary>
    public Result SetFuelVolume(MeasureData<IVolume> Value)
    {
      return m_SalesRemainingFuelManager.SetDocumentFuelTankDataFuelVolume(DocumentId, FuelTankId, Value);
    }
    /// <summary>
    /// Saves change of fuel density in object manager
    /// </summary>
    public Result SetFuelDensity(MeasureData<IDensityUnit> Value)
    {
      return m_SalesRemainingFuelManager.SetDocumentFuelTankDataFuelDensity(DocumentId, FuelTankId, Value);
    }

    /// <summary>
    /// Saves change of fuel temperature in object manager
    /// </summary>
    public Result SetFuelTemperature(MeasureData<ITemperature> Value)
    {
      return m_SalesRemainingFuelManager.SetDocumentFuelTankDataFuelTemperature(DocumentId, FuelTankId, Value);
    }

    /// <summary>
    /// Saves change of water level in object manager
    /// </summary>
    public Result SetWaterLevel(MeasureData<ILevel> Value)
    {
      return m_SalesRemainingFuelManager.SetDocumentFuelTankDataWaterLevel(DocumentId, FuelTankId, Value);
    }

    /// <summary>
    /// Saves change of water volume in object manager
    /// </summary>
    public Result SetWaterVolume(MeasureData<IVolume> Value)
    {
      return m_SalesRemainingFuelManager.SetDocumentFuelTankDataWaterVolume(DocumentId, FuelTankId, Value);
    }
    #endregion

    #region Public properties

    /// <summary>
    /// Both ids are set only in the constructor and select which document and tank every lookup and
    /// Set call targets.
    /// </summary>
    public Id<CDocument> DocumentId { get; private set; }
    public Id<CFuelTank> FuelTankId { get; private set; }

    public IVolume IncomesVolume { get { return m_IncomesVolume; } }
    public IVolume SalesVolume { get { return m_SalesVolume; } }
    public IVolume ShiftVolumeCorrection { get { return m_ShiftVolumeCorrection; } }
    public IVolume Expected { get { return m_Expected; } }
    public IVolume Difference { get { return m_Difference; } }

    public IValue<bool?> IsLevelMeterExist { get { return m_IsLevelMeterExist; } }
    public IValue<Num<CFuelTank>> TankNum { get { return m_TankNum; } }
    public IValue<Measures> FuelSpecies { get { return m_FuelSpecies; } }

    /// <summary>
    /// Backed by the Catel property store rather than a field; the getter reads the value
    /// registered under ActualFuelTankDataProperty.
    /// </summary>
    public IActualFuelTankData ActualFuelTankData
    {
      get { return GetValue<IActualFuelTankData>(ActualFuelTankDataProperty); }
      private set { SetValue(ActualFuelTankDataProperty, value); }
    }

    public IOldFuelTankData OldFuelTankData
    {
      get { return GetValue<IOldFuelTankData>(OldFuelTankDataProperty); }
      private set { SetValue(OldFuelTankDataProperty, value); }
    }

    public IShiftBeginFuelTankData ShiftBeginFuelTankData
    {
      get { return GetValue<IShiftBeginFuelTankData>(ShiftBeginFuelTankDataProperty); }
      private set { SetValue(ShiftBeginFuelTankDataProperty, value); }
    }

    public ILevelMeterFuelTankData LevelMeterFuelTankData
    {
      get { return GetValue<ILevelMeterFuelTankData>(LevelMeterFuelTankDataProperty); }
      private set { SetValue(LevelMeterFuelTankDataProperty, value); }
    }
    #endregion

    #region Private Properties
    #endregion

    /// <summary>
    /// Static Catel registrations. Each name string must match its property name, because the
    /// getters and setters look values up through these PropertyData objects.
    /// </summary>
    public static readonly PropertyData ActualFuelTankDataProperty =
      RegisterProperty("ActualFuelTankData", typeof(IActualFuelTankData));

    public static readonly PropertyData OldFuelTankDataProperty =
      RegisterProperty("OldFuelTankData", typeof(IOldFuelTankData));

    public static readonly PropertyData ShiftBeginFuelTankDataProperty =
      RegisterProperty("ShiftBeginFuelTankData", typeof(IShiftBeginFuelTankData));

    public static readonly PropertyData LevelMeterFuelTankDataProperty =
      RegisterProperty("LevelMeterFuelTankData", typeof(ILevelMeterFuelTankData));
  }
}
