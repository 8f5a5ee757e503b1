/*
 * Shows a card-groups document in an editable grid with two frozen columns. Headers work as in the
 * group list view: HeaderGenerator decodes department or fuel-kind ids, and HeaderTemplateSelector
 * maps the header content to a resource key. Cells have two selectors, one for display and one for
 * edit mode, and each chooses a resource template from the type of the editor object stored in the
 * row. Each time a CardsGroupDocumentViewModel is attached, OnViewModelChanged hands it the grid
 * through SetDocumentEditorGrid.
 */
using CoreCs.BaseTypes;
using CoreCs.Dynamics;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.Pos.Fuel;
using ObraLix.ViewModels.Pos.LocalProcessing;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Departments.impl;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace GasKitUI.Views.Pos.LocalProcessing.CardsGroupDocument
{
  /// <summary>Ключи шаблонов заголовков колонок</summary>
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
      // GroupId, GroupName, FuelKind and Department have dedicated templates; Undefined, Discount
      // and any other kind share ColumnHeader.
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

  /// <summary>Представление документа карточек групп</summary>
  [ViewModelType(typeof(CardsGroupDocumentViewModel))]
  [SuppressMessage("ReSharper", "SuspiciousTypeConversion.Global")]
  public partial class CardsGroupDocumentView : GkScreenControl
  {
    /// <summary>Конструктор представления</summary>
    public CardsGroupDocumentView()
    {
      // groupsDocumentGrid exists only after InitializeComponent, so every assignment below has to
      // follow this call.
      InitializeComponent();

      groupsDocumentGrid.CellTemplateSelector = CellTemplateSelector;
      // Cells in edit mode are chosen by their own selector, separate from the display selector.
      groupsDocumentGrid.CellEditingTemplateSelector = CellEditingTemplateSelector;

      // No column is blocked here. Whether a cell can really be edited rests on
      // CellEditingTemplateSelector, which returns NoData for unknown values.
      groupsDocumentGrid.IsColumnReadOnly = S => false;
      groupsDocumentGrid.PropertyNameToHeader = HeaderGenerator;
      groupsDocumentGrid.HeaderTemplateSelector = HeaderTemplateSelector;
      groupsDocumentGrid.FrozenColumnCount = 2;
    }

    /// <summary>
    /// Unlike the group list view, this method tries the department decoder before the fuel-kind
    /// decoder. An id missing from its list falls through to the next check, and finally
    /// LocalGroupsGridHelper.Parse supplies the result.
    /// </summary>
    private object HeaderGenerator(string PropertyName)
    {
      if (GroupGridRowDocumentController.DepartmentColumn.IsProperData(PropertyName))
      {
        Id<CDepartment> DepartmentId = GroupGridRowDocumentController.DepartmentColumn.Decode(PropertyName);
        IDepartmentData Department = GetViewModel().DepartmentList.FindItem(DepartmentId);
        if(Department != null) { return Department; }
      }

      if (GroupGridRowDocumentController.FuelKindColumn.IsProperData(PropertyName))
      {
        Id<CFuelKind> FuelKindId = GroupGridRowDocumentController.FuelKindColumn.Decode(PropertyName);
        IFuelKind FuelKind = GetViewModel().FuelKindsManager.FindItem(FuelKindId);
        if (FuelKind != null) { return FuelKind; }
      }

      return LocalGroupsGridHelper.Parse(PropertyName);
    }

    private DataTemplate HeaderTemplateSelector(object Item, DependencyObject Container, string PropertyName)
    {
      // Only the type of Item matters; Container and PropertyName are ignored.
      LocalGroupsGridColumnHeaders ColumnType = DetectColumnKind(Item);

      return (DataTemplate)Resources[ColumnHeaderTemplateKey.FromColumnKind(ColumnType)];
    }

    /// <summary>Выдать код типа колонки анализируя данные заголовка</summary>
    private static LocalGroupsGridColumnHeaders DetectColumnKind(object HeaderContent)
    {
      // Departments are recognised only as the concrete DepartmentData class, so another
      // IDepartmentData implementation falls back to the generic header.
      if (HeaderContent is IFuelKind) { return LocalGroupsGridColumnHeaders.FuelKind; }
      if (HeaderContent is DepartmentData) { return LocalGroupsGridColumnHeaders.Department; }
      // These checks accept only boxed GroupId or GroupName values; every other column kind yields
      // Undefined.
      if (HeaderContent is LocalGroupsGridColumnHeaders && LocalGroupsGridColumnHeaders.GroupId.Equals(HeaderContent)) { return LocalGroupsGridColumnHeaders.GroupId; }
      if (HeaderContent is LocalGroupsGridColumnHeaders && LocalGroupsGridColumnHeaders.GroupName.Equals(HeaderContent)) { return LocalGroupsGridColumnHeaders.GroupName; }
      return LocalGroupsGridColumnHeaders.Undefined;
    }

    private DataTemplate CellTemplateSelector(object Item, DependencyObject Container, string PropertyName)
    {
	    // An item that is not an ObservableDynamicObject, including null, shows the NoData
	    // template.
	    ObservableDynamicObject ItemRow = Item as ObservableDynamicObject;
			if(ItemRow == null) { return (DataTemplate)Resources["NoData"]; }

      LocalGroupsGridColumnHeaders ColumnType = LocalGroupsGridHelper.Parse(PropertyName);
      object CellData = ItemRow[PropertyName];

			// The first matching test wins, so price and discount cells are recognised before the
			// generic boolean, measurable and id editors.
			if(CellData is IFuelPriceCell) { return (DataTemplate)Resources["FuelPriceRead"]; }
			if(CellData is IDepartmentDiscountCell) { return (DataTemplate)Resources["DepartmentDiscountRead"]; }
    	if(CellData is IValueEditor<bool?>) { return (DataTemplate)Resources["GroupDeniedCellRead"]; }

			// A measurable editor is shown with FundEditorCellRead in the Discount column and with
			// MeasurableEditorCellRead in any other column.
			if(CellData is IMeasurableEditor)
			{
				if(ColumnType == LocalGroupsGridColumnHeaders.Discount) { return (DataTemplate)Resources["FundEditorCellRead"]; }
				return (DataTemplate)Resources["MeasurableEditorCellRead"];
			}

      // This test comes after IMeasurableEditor, so an id editor that is also measurable gets the
      // measurable template.
      if(CellData is IValueEditor<Id<CLocalCardsGroup>>) { return (DataTemplate)Resources["CellReadInt"]; }
      // Any other value, including null, falls back to CellRead.
      return (DataTemplate)Resources["CellRead"];
	    
    }

    /// <summary>
    /// The typed editors are tested first, then IMeasurableEditor, and last the non-generic
    /// IValueEditor. This order keeps the id, boolean, price and discount editors from falling into
    /// the generic CellEditValueEditor template.
    /// </summary>
    private DataTemplate CellEditingTemplateSelector(object Item, DependencyObject Container, string PropertyName)
    {
	    ObservableDynamicObject ItemRow = Item as ObservableDynamicObject;
			if(ItemRow == null) { return (DataTemplate)Resources["NoData"]; }

      object CellData = ItemRow[PropertyName];
      if(CellData is IValueEditor<Id<CLocalCardsGroup>>) { return (DataTemplate)Resources["IdValueEditor"]; }
      if(CellData is IValueEditor<bool?>) { return (DataTemplate)Resources["GroupDeniedCellEdit"]; }

    	if(CellData is IFuelPriceCell) { return (DataTemplate)Resources["FuelPriceEdit"]; }
			if(CellData is IDepartmentDiscountCell) { return (DataTemplate)Resources["DepartmentDiscountEdit"]; }

			if(CellData is IMeasurableEditor) { return (DataTemplate)Resources["CellEditMeasureable"]; }
			// This catches every remaining IValueEditor that matched none of the specific tests
			// above.
			if(CellData is IValueEditor) { return (DataTemplate)Resources["CellEditValueEditor"]; }
	    
      // A value with no editor interface, including null, gets NoData, so that cell has no working
      // editor.
      return (DataTemplate) Resources["NoData"];
    }

    /// <see cref="GkControl.OnViewModelChanged"/>
    protected override void OnViewModelChanged()
    {
      // The base handling runs first. A null view model, or one of another type, returns without
      // handing over the grid.
      base.OnViewModelChanged();

      CardsGroupDocumentViewModel DocumentViewModel = ViewModel as CardsGroupDocumentViewModel;
      if(DocumentViewModel == null) { return; }

      // This runs on every view-model change, so each newly attached document view model receives
      // this grid instance.
      DocumentViewModel.SetDocumentEditorGrid(groupsDocumentGrid);
    }

    /// <summary>
    /// This is a direct cast, so a view model of another type throws InvalidCastException.
    /// </summary>
    private CardsGroupDocumentViewModel GetViewModel() { return (CardsGroupDocumentViewModel)ViewModel; }
  }
}
