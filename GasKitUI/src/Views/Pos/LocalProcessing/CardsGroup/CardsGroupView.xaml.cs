/*
 * Shows the list of local card groups in a read-only grid with two frozen columns. The constructor
 * hands the grid three callbacks. HeaderGenerator turns a column's property name into header
 * content: a fuel kind, a department, or a parsed column kind. HeaderTemplateSelector classifies
 * that content with DetectColumnKind and maps the result to a resource key through
 * ColumnHeaderTemplateKey. CellTemplateSelector picks a cell template from the runtime type of the
 * row's value. Every template is looked up by key in the control's Resources, where an absent key
 * yields a null template.
 */
using System;
using CoreCs.Dynamics;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.ViewModels.Pos.LocalProcessing;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsGroup;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Departments.impl;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsMvvm.ViewModels;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using CoreCs.BaseTypes;

namespace GasKitUI.Views.Pos.LocalProcessing.CardsGroup
{
  /// <summary>Ключи шаблонов заголовков колонок</summary>
  [SuppressMessage("ReSharper", "PossiblyImpureMethodCallOnReadonlyVariable")]
  internal static class ColumnHeaderTemplateKey
  {
    /// <summary>Заголовок группы</summary>
    public const string GroupIdHeader = "GroupIdHeaderTemplate";
    /// <summary>Имя группы</summary>
    public const string GroupNameHeader = "GroupNameHeaderTemplate";
    /// <summary>Накладной заголовок колонки</summary>
    public const string ColumnHeader = "ColumnHeaderTemplate";

    /// <summary>Топливо</summary>
    public const string FuelKindHeader = "FuelKindHeaderTemplate";
    /// <summary>Отдел</summary>
    public const string DepartmentHeader = "DepartmentHeaderTemplate";

    /// <summary>Выдать по ID колонки шаблон заголовка</summary>
    public static string FromColumnKind(LocalGroupsGridColumnHeaders ColumnKind)
    {
      // Only these four kinds have their own header template; every other value, including
      // Undefined and Discount, uses the shared ColumnHeader template.
      switch(ColumnKind)
      {
        case LocalGroupsGridColumnHeaders.GroupId: return GroupIdHeader;
        case LocalGroupsGridColumnHeaders.GroupName: return GroupNameHeader;
        case LocalGroupsGridColumnHeaders.FuelKind: return FuelKindHeader;
        case LocalGroupsGridColumnHeaders.Department: return DepartmentHeader;
        default: return ColumnHeader;
      }
    }
  }

  /// <summary>Представление списка групп карточек</summary>
  [ViewModelType(typeof(CardsGroupViewModel))]
  [SuppressMessage("ReSharper", "SuspiciousTypeConversion.Global")]
  public partial class CardsGroupView : GkScreenControl
  {
    /// <summary>Конструктор представления</summary>
    public CardsGroupView()
    {
      // Set before InitializeComponent, so the inherited flag already holds false while the XAML
      // content is built.
      m_IsMoveFocus = false;
      InitializeComponent();

      // cardsGroupGrid is created by InitializeComponent, so the callbacks can only be assigned
      // after that call.
      cardsGroupGrid.CellTemplateSelector = CellTemplateSelector;

      // Every column is read-only whatever its property name S, so this view has no editing
      // selector.
      cardsGroupGrid.IsColumnReadOnly = S => true;
      cardsGroupGrid.PropertyNameToHeader = HeaderGenerator;
      cardsGroupGrid.HeaderTemplateSelector = HeaderTemplateSelector;
      // The two leftmost columns stay in place during horizontal scrolling.
      cardsGroupGrid.FrozenColumnCount = 2;
    }

    /// <see cref="GkControl.OnUpdateFocus"/>
    protected override void OnUpdateFocus(RefreshFocusArg Args)
    {
      // Args is told whether FocusHelper managed to focus the grid.
      Args.SetFocused(FocusHelper.Focus("CardsGroupView.FocusFirstDataGrid", cardsGroupGrid, null, null));
    }

    /// <summary>
    /// Dynamic column names encode an id. The fuel-kind decoder is tried first, then the department
    /// decoder. An id missing from its list falls through to the next check, and the last resort is
    /// LocalGroupsGridHelper.Parse. For example, a name that passes FuelKindColumn.IsProperData but
    /// whose id is not in FuelKindsManager gets a column-kind enum value instead of a fuel kind.
    /// </summary>
    private object HeaderGenerator(string PropertyName)
    {
      if (CardsGroupGridRowController.FuelKindColumn.IsProperData(PropertyName))
      {
        Id<CFuelKind> FuelKindId = CardsGroupGridRowController.FuelKindColumn.Decode(PropertyName);
        IFuelKind FuelKind = GetViewModel().FuelKindsManager.FindItem(FuelKindId);
        if (FuelKind != null) { return FuelKind; }
      }

      if (CardsGroupGridRowController.DepartmentColumn.IsProperData(PropertyName))
      {
        Id<CDepartment> DepartmentId = CardsGroupGridRowController.DepartmentColumn.Decode(PropertyName);
        IDepartmentData Department = GetViewModel().DepartmentList.FindItem(DepartmentId);
        if(Department != null) { return Department; }
      }

      return LocalGroupsGridHelper.Parse(PropertyName);
    }

    /// <summary>
    /// This is a direct cast, so a view model of any other type throws InvalidCastException.
    /// </summary>
    private CardsGroupViewModel GetViewModel() { return (CardsGroupViewModel)ViewModel; }

    private DataTemplate HeaderTemplateSelector(object DataContext, DependencyObject Container, string PropertyName)
    {
      // Only the type of the first argument decides the template; Container and PropertyName are
      // not used.
      LocalGroupsGridColumnHeaders ColumnType = DetectColumnKind(DataContext);

      return (DataTemplate)Resources[ColumnHeaderTemplateKey.FromColumnKind(ColumnType)];
    }

    /// <summary>Выдать код типа колонки анализируя данные заголовка</summary>
    private static LocalGroupsGridColumnHeaders DetectColumnKind(object HeaderContent)
    {
      // Fuel kinds are matched by interface, but departments only by the concrete DepartmentData
      // class. Any other IDepartmentData returned by HeaderGenerator therefore ends up as
      // Undefined.
      if (HeaderContent is IFuelKind) { return LocalGroupsGridColumnHeaders.FuelKind; }
      if (HeaderContent is DepartmentData) { return LocalGroupsGridColumnHeaders.Department; }
      // Only a boxed GroupId or GroupName passes these checks. Any other enum value, such as a
      // parsed Discount, returns Undefined and gets the generic header.
      if (HeaderContent is LocalGroupsGridColumnHeaders && LocalGroupsGridColumnHeaders.GroupId.Equals(HeaderContent)) { return LocalGroupsGridColumnHeaders.GroupId; }
      if (HeaderContent is LocalGroupsGridColumnHeaders && LocalGroupsGridColumnHeaders.GroupName.Equals(HeaderContent)) { return LocalGroupsGridColumnHeaders.GroupName; }
      return LocalGroupsGridColumnHeaders.Undefined;
    }

    private DataTemplate CellTemplateSelector(object Item, DependencyObject Container, string PropertyName)
    {
	    // Rows are expected to be ObservableDynamicObject instances indexed by property name; any
	    // other item, including null, gets the NoData template.
	    ObservableDynamicObject ItemRow = Item as ObservableDynamicObject;
			if(ItemRow == null) { return (DataTemplate)Resources["NoData"]; }

      LocalGroupsGridColumnHeaders ColumnType = LocalGroupsGridHelper.Parse(PropertyName);
      object CellData = ItemRow[PropertyName];

			// The tests run in order and the first match wins, so a value that also implements
			// IMeasurable still gets the template of the earlier interface.
			if(CellData is ICardFuelPrice) { return (DataTemplate)Resources["PriceCellRead"]; }
			if(CellData is IGoodsSaleParam) { return (DataTemplate)Resources["DepartmentDiscountRead"]; }
    	if(CellData is IValue<bool?>) { return (DataTemplate)Resources["GroupDeniedCellRead"]; }
			if(CellData is IValue<Id<CLocalCardsGroup>>) { return (DataTemplate)Resources["IdCellRead"]; }

    	// Measurable values get FundCellRead only when the column name parses to Discount; in any
    	// other column they get MeasurableCellRead.
    	if(CellData is IMeasurable)
    	{
    		if(ColumnType == LocalGroupsGridColumnHeaders.Discount) { return (DataTemplate)Resources["FundCellRead"]; }
    		return (DataTemplate)Resources["MeasurableCellRead"];
    	}

      // Any value matching none of the tests, including a null cell, uses the plain CellRead
      // template.
      return (DataTemplate)Resources["CellRead"];
    }
  }
}
