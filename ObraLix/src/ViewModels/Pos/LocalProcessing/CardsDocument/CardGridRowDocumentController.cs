/*
 * Builds and maintains one row of a local-cards grid for a single card. The controller fills an
 * observable dynamic row with cell values taken from the card in the requested column order,
 * adding one read-only limit cell per fuel-kind limit. It then asks a group mapper to resolve the
 * card's group, and the mapper's callback replaces the Organisation cell with a proxy of the group
 * name. Each limit cell follows its limit's data and validation events until it is disposed, and
 * disposing the controller disposes the row's disposable cells and the mapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Dynamics;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using LibCommonCs.Values.common;


namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument
  {


  /// <summary>
  /// Owns the row built for one card and keeps its Organisation cell and fuel-kind columns in step
  /// with the card's group and limits.
  /// </summary>
  public class CardGridRowDocumentController : IDisposable
    {
    private readonly IDocCard m_Card;
    private readonly List<IDocLimit> m_CardLimits;
    private readonly ICardsGroupManager m_CardsGroupManager;
    /// <summary>
    /// Resolves the card's group from the group manager, given NullCardsGroup.Instance as the
    /// fallback group, and calls back with the group to fill the name cell.
    /// </summary>
    private readonly ItemsCollectionBasedItemMapper<ICardsGroup,CLocalCardsGroup> m_GroupMapper;
    
    public CardGridRowDocumentController( IDocCard Card, List<IDocLimit> CardLimits, List<LocalCardsGridColumnHeaders> ColumnsOrder, ICardsGroupManager CardsGroupManager)
      {
      Argument.IsNotNull("Card",Card);
      Argument.IsNotNull("CardsGroupManager",CardsGroupManager);
      m_Card = Card;
      m_CardLimits = CardLimits;
      m_CardsGroupManager = CardsGroupManager;
      // The row is created before the mapper so that the mapper's callback finds Row already set,
      // even if it runs during construction.
      CreateDataGridRow(ColumnsOrder);

      m_GroupMapper = new ItemsCollectionBasedItemMapper<ICardsGroup, CLocalCardsGroup>(
        m_Card.CardsGroupId
        , NullCardsGroup.Instance
        , C =>
          {
          // The proxy pairs the group's name value with the card's group id.
          GroupName = new ValidatableValueProxy<string, Id<CLocalCardsGroup>>(C.GroupName, m_Card.CardsGroupId);

          // Overwrites the placeholder name written in CreateDataGridRow.
          Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.Organisation)] = GroupName;
          }
        , m_CardsGroupManager);
      }




    private void CreateDataGridRow( List<LocalCardsGridColumnHeaders> ColumnsOrder )
      {
      Row = new ObservableDynamicObject();

      // The Id cell is written whatever ColumnsOrder holds, so the row can always be matched back
      // to its card.
      Row["Id"] = m_Card.Id;

      // Headers without a case here add no cell.
      foreach (var Header in ColumnsOrder)
        {
         switch (Header)
          {
          case LocalCardsGridColumnHeaders.CardsNum:
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.CardsNum)] = m_Card.LocalCardNum;
            break;
          case LocalCardsGridColumnHeaders.AdditionalInfo:
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.AdditionalInfo)] = m_Card.AdditionalInfo;
            break;
          case LocalCardsGridColumnHeaders.PinCode:
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.PinCode)] = m_Card.PinCode;
            break;
          case LocalCardsGridColumnHeaders.Organisation:
            // Placeholder until the group mapper's callback supplies the real group name.
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.Organisation)] = NullCardsGroup.Instance.GroupName;
            break;
          case LocalCardsGridColumnHeaders.LimitType:
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.LimitType)] = m_Card.LimitTypeValue;
            break;
          case LocalCardsGridColumnHeaders.Fund:
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.Fund)] = m_Card.Fund;
            break;
          case LocalCardsGridColumnHeaders.Overdraft:
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.Overdraft)] = m_Card.Overdraft;
            break;
          case LocalCardsGridColumnHeaders.Deny:
            Row[LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.Deny)] = m_Card.IsCardDenied;
            break;
          case LocalCardsGridColumnHeaders.FuelKind:
            {
            // Each limit gets its own key, the FuelKind header text followed by the limit's fuel
            // kind id, so one header expands into as many columns as there are limits.
            foreach (var Limit in m_CardLimits)
              {
              Row.Add(LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.FuelKind) + Limit.FuelKindId,
                new LimitReadOnlyCell(Limit));
              }
            }
            break;
          }
        }
      }

    public ObservableDynamicObject Row  { get; private set; }
    public IValue<string> GroupName { get; private set; }
     


    /// <summary>
    /// Rebuilds the key with the same scheme as CreateDataGridRow and returns quietly when there is
    /// no row or no such column.
    /// </summary>
    public void RemoveFuelKindColumn(Id<CFuelKind> FuelKindId)
      {

      var dataRow = Row;

      if (dataRow == null)
        return;

      var FuelKindKey = LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.FuelKind) + FuelKindId;

      if (!dataRow.ContainsKey(FuelKindKey))
        return;

      // The pair is looked up by key so that the exact entry can be passed to Remove.
      var FuelKindProperty = dataRow.FirstOrDefault(Property => Property.Key == FuelKindKey);
      dataRow.Remove(FuelKindProperty);
      }

    public void Dispose()
      {
      // Only cell values that implement IDisposable are disposed. The list is copied before
      // disposing.
      Row.Values.OfType<IDisposable>().ToList().ForEach(t => t.Dispose());
      m_GroupMapper.Dispose();
      }

    public Id<CLocalCard> CardId 
      { 
      get { return m_Card.Id; } 
      }

    public IDocCard Card
      {
      get { return m_Card; }
      }
    }

  /// <summary>
  /// Read-only view of one fuel limit: copies the limit amount into a Volume and the unlimited flag
  /// into a nullable value, refreshing both whenever the limit data changes value or validation.
  /// </summary>
  public class LimitReadOnlyCell : ObservableObjectBase
    {
    protected readonly IDocLimit m_Limit;
    private readonly Volume m_LimitVolume = new Volume();
    private readonly DispatcherEditableValue<bool?> m_IsUnlimit = new DispatcherEditableValue<bool?>();

    public LimitReadOnlyCell( IDocLimit Limit )
      {
      Argument.IsNotNull("Limit",Limit);
      m_Limit = Limit;
      Init();
      }

    private void Init()
      {
      // Handlers are attached only when LimitData exists; OnDisposing repeats the same check to
      // detach them.
      if (m_Limit.LimitData!=null)
        {
        m_Limit.LimitData.ValueChanged += LimitDataOnValueChanged;
        m_Limit.LimitData.ValidationResultUpdated += LimitDataOnValidationResultUpdated;
        }
      Update();
      }

    private void Update()
      {

      // Without limit data the cell keeps its initial empty volume and unset flag.
      if (m_Limit.LimitData == null)
        return;

      var IsEdited = m_Limit.LimitData.IsEdited;
      var CanEdit = m_Limit.LimitData.CanEdit;
      var ValidationResult = m_Limit.LimitData.ValidationResult;

      if (m_Limit.LimitData.Value!=null)
        {
        var LimitData = m_Limit.LimitData.Value.Value;
        m_LimitVolume.UpdateValue(LimitData.Limit, CanEdit, true, IsEdited, ValidationResult);
        m_IsUnlimit.Value = LimitData.IsUnlimit;
        }
      else
        {
        // With no value, the volume is reset to empty and the flag to null, so a missing limit
        // reads differently from a limit with IsUnlimit false.
        m_LimitVolume.UpdateValue(MeasureData<IVolume>.Empty, CanEdit, false, IsEdited, ValidationResult);
        m_IsUnlimit.Value = null;
        }
      }

    void LimitDataOnValueChanged( object Sender, EventArgs EventArgs )
    {
    Update();
    }

    void LimitDataOnValidationResultUpdated(object Sender, EventArgs Args)
    {
    Update();
    }

    /// <summary>
    /// Detaches exactly the two handlers attached in Init.
    /// </summary>
    protected override void OnDisposing()
    {
    if (m_Limit.LimitData!=null)
      {
      m_Limit.LimitData.ValueChanged -= LimitDataOnValueChanged;
      m_Limit.LimitData.ValidationResultUpdated -= LimitDataOnValidationResultUpdated;
      }
    }

    public IValue<bool?> IsUnlimit
      {
      get { return m_IsUnlimit; }
      }

    public IVolume LimitVolume
      {
      get { return m_LimitVolume; }
      }
    }

  /// <summary>
  /// Exposes the name value of one cards group, read straight from the group on each access.
  /// </summary>
  public class CardGroupIdViewModel : GkViewModelBase
    {
    private readonly ICardsGroup m_CardsGroup;

    public CardGroupIdViewModel( ICardsGroup CardsGroup )
      {
      Argument.IsNotNull("CardsGroup",CardsGroup);
      m_CardsGroup = CardsGroup;
      }

    public IValue<string> GroupName
      {
      get { return m_CardsGroup.GroupName; }
      }
    }
  }
