/*
 * Sets up the cards grid so each generated column takes its header content, header template, cell
 * template and width from the view's resources. The grid calls the four selectors wired in the
 * constructor with a bound property name or data context. Each selector reduces that input to a
 * LocalCardsGridColumnHeaders value, and one of the three key classes turns the value into a
 * resource key. Columns bound to a fuel kind Id count as the FuelKind kind, so all fuel columns
 * share one header template, cell template and width.
 */
using System;
using System.Linq;
using System.Windows;
using CoreCs.Dynamics;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.ViewModels.Pos.LocalProcessing;
using ObraLix.ViewModels.Pos.LocalProcessing.Cards;
using LibCsBaseControls;
using LibCsControls;
using LibCsBaseControls.Common;
using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.LocalProcessing.Cards
{
  /// <summary>
  /// Cell template keys: CardsNum and AdditionalInfo share the wide template, while LimitType and
  /// any kind without a case fall back to Read.
  /// </summary>
  internal static class CellTemplateKey
  {
    public const string Read = "ReadCellTemplate";
    public const string ReadWide = "ReadWideCellTemplate";
    public const string PinCodeRead = "PinCodeReadCellTemplate";
    public const string CardsGroupRead = "CardsGroupReadCellTemplate";
    public const string LimitRead = "LimitReaCellTemplate";
    public const string FundRead = "FundReadCellTemplate";
    public const string MeasurableRead = "MeasurableReadCellTemplate";
    public const string CardDeniedRead = "CardDeniedReadCellTemplate";

    public const string NoData = "NoDataCellTemplate";

    public static string FromColumnKind(LocalCardsGridColumnHeaders ColumnKind)
    {
      switch (ColumnKind)
      {
        case LocalCardsGridColumnHeaders.CardsNum:
          return ReadWide;
        case LocalCardsGridColumnHeaders.AdditionalInfo:
          return ReadWide;
        case LocalCardsGridColumnHeaders.PinCode:
          return PinCodeRead;
        case LocalCardsGridColumnHeaders.Organisation:
          return CardsGroupRead;
        case LocalCardsGridColumnHeaders.LimitType:
          return Read;
        case LocalCardsGridColumnHeaders.FuelKind:
          return LimitRead;
        case LocalCardsGridColumnHeaders.Fund:
          return FundRead;
        case LocalCardsGridColumnHeaders.Overdraft:
          return MeasurableRead;
        case LocalCardsGridColumnHeaders.Deny:
          return CardDeniedRead;
        default:
          return Read;
      }
    }
  }

  /// <summary>
  /// Only CardsNum, Organisation and FuelKind have their own header templates; every other kind
  /// uses the generic ColumnHeader template.
  /// </summary>
  internal static class ColumnHeaderTemplateKey
  {
    public const string FuelKindHeader = "FuelKindHeaderTemplate";
    public const string CardsNumHeader = "CardsNumHeaderTemplate";
    public const string GroupHeader = "GroupHeaderTemplate";
    public const string ColumnHeader = "ColumnHeaderTemplate";

    public static string FromColumnKind(LocalCardsGridColumnHeaders ColumnKind)
    {
      switch (ColumnKind)
      {
        case LocalCardsGridColumnHeaders.CardsNum:
          return CardsNumHeader;
        case LocalCardsGridColumnHeaders.Organisation:
          return GroupHeader;
        case LocalCardsGridColumnHeaders.FuelKind:
          return FuelKindHeader;
        default:
          return ColumnHeader;
      }
    }
  }

  internal static class ColumnWidthKey
  {
    public const string CardsNum = "CardsNumColumnWidth";
    public const string AdditionalInfo = "AdditionalInfoColumnWidth";
    public const string PinCode = "PinCodeColumnWidth";
    public const string LimitType = "LimitTypeColumnWidth";
    public const string Organisation = "OrganisationColumnWidth";
    public const string FuelKind = "FuelKindColumnWidth";
    public const string Fund = "FundColumnWidth";
    public const string Overdraft = "OverdraftColumnWidth";
    public const string Deny = "DenyColumnWidth";

    /// <summary>
    /// Unlike the template maps, this one has no fallback. Kinds without a case, such as
    /// SequenceNum, throw ArgumentOutOfRangeException, so a new column kind needs both a width
    /// resource and a case here.
    /// </summary>
    public static string FromColumnKind(LocalCardsGridColumnHeaders ColumnKind)
    { 
      switch (ColumnKind)
      {
        case LocalCardsGridColumnHeaders.CardsNum:
          return CardsNum;
        case LocalCardsGridColumnHeaders.AdditionalInfo:
          return AdditionalInfo;
        case LocalCardsGridColumnHeaders.PinCode:
          return PinCode;
        case LocalCardsGridColumnHeaders.Organisation:
          return Organisation;
        case LocalCardsGridColumnHeaders.LimitType:
          return LimitType;
        case LocalCardsGridColumnHeaders.Fund:
          return Fund;
        case LocalCardsGridColumnHeaders.Overdraft:
          return Overdraft;
        case LocalCardsGridColumnHeaders.Deny:
          return Deny;
        case LocalCardsGridColumnHeaders.FuelKind:
          return FuelKind;
        default:
          throw new ArgumentOutOfRangeException("ColumnKind");
      }
    }
  }

  [ViewModelType(typeof(CardsViewModel))]	
  public partial class CardsView 
	{
    /// <summary>
    /// Reports back to the focus refresh whether the helper managed to focus cardsGrid.
    /// </summary>
    protected override void OnUpdateFocus(RefreshFocusArg Args)
    {
      Args.SetFocused(LibCsBaseControls.Helpers.FocusHelper.FocusHelper.Focus("CardsView.FocusFirstDataGrid", cardsGrid));
    }

    public CardsView()
    {
      m_IsMoveFocus = false;
      InitializeComponent();

      cardsGrid.CellTemplateSelector = CellTemplateSelector;

      // Every column is read-only, whatever its property name.
      cardsGrid.IsColumnReadOnly = PropertyName => true;

      cardsGrid.PropertyNameToHeader = HeaderContentSelector;
      cardsGrid.PropertyNameToColumnSettings = ColumnSettingsSelector;
      cardsGrid.HeaderTemplateSelector = HeaderTemplateSelector;
    }

    /// <summary>
    /// Fuel columns are bound to a fuel kind's Id as a string. If the name matches an Id in the
    /// view model's FuelKinds, that fuel kind object is the header content; otherwise the name is
    /// parsed into a column kind. For example, a column bound to "5" shows the fuel kind whose Id
    /// is 5.
    /// </summary>
    private object HeaderContentSelector(string BoundPropertyName)
    {
      var fuelKind = ((CardsViewModel)(object)ViewModel).FuelKinds.FirstOrDefault(t => t.Id.ToString() == BoundPropertyName);
      if (fuelKind != null)
        return fuelKind;
      return LocalCardsGridHelper.ParseColumnKind(BoundPropertyName);
    }

    /// <summary>
    /// The width is read from the view's resources under the key for the detected kind and cast to
    /// double; a fuel column, for example, reads FuelKindColumnWidth.
    /// </summary>
    private DynamicDataGrid.ColumnSettings ColumnSettingsSelector(string BoundPropertyName)
    {
      var kind = DetectColumnKind(HeaderContentSelector(BoundPropertyName));
      return new DynamicDataGrid.ColumnSettings
      {
        Width = (double)Resources[ColumnWidthKey.FromColumnKind(kind)]
      };
    }

    /// <summary>
    /// Detects the kind from the header's data context and returns the matching header template
    /// resource.
    /// </summary>
    private DataTemplate HeaderTemplateSelector(object DataContext, DependencyObject Container, string PropertyName)
    {
      var kind = DetectColumnKind(DataContext);
      return (DataTemplate)Resources[ColumnHeaderTemplateKey.FromColumnKind(kind)];
	}

    /// <summary>
    /// A cell whose value implements ILimit marks a fuel column whatever its bound name, so it gets
    /// LimitRead. Other cells are typed by parsing the bound name, and rows that are not
    /// ObservableDynamicObject get the NoData template.
    /// </summary>
    private DataTemplate CellTemplateSelector(object DataContext, DependencyObject Container, string BoundPropertyName)
    {
      if (DataContext is ObservableDynamicObject)
      {
        var o = (DataContext as ObservableDynamicObject)[BoundPropertyName];
        LocalCardsGridColumnHeaders kind;
        if (o is ILimit)
          kind = LocalCardsGridColumnHeaders.FuelKind;
        else
          kind = LocalCardsGridHelper.ParseColumnKind(BoundPropertyName);
        return (DataTemplate)Resources[CellTemplateKey.FromColumnKind(kind)];
      }
      return (DataTemplate)Resources[CellTemplateKey.NoData];
    }

    /// <summary>
    /// A fuel kind header maps to FuelKind, a column-kind header maps to itself, and anything else
    /// maps to SequenceNum.
    /// </summary>
    private static LocalCardsGridColumnHeaders DetectColumnKind(object HeaderContent)
    {
      if (HeaderContent is IFuelKind)
        return LocalCardsGridColumnHeaders.FuelKind;
      if (HeaderContent is LocalCardsGridColumnHeaders)
        return (LocalCardsGridColumnHeaders) HeaderContent;
      return LocalCardsGridColumnHeaders.SequenceNum;
    }
  }
  
}
