/*
 * Screen view for FuelDecome documents that sets up editorGrid with callbacks for headers, cell
 * styles, display and editing templates and per-cell read-only state, then passes the grid to
 * FuelDecomeEditorViewModel whenever that view model is attached. Rows are ObservableDynamicObject
 * instances keyed by column property ids, plus a "Header" key holding the row's
 * FuelDecomesRowHeaders. Each cell value is classified by the interfaces it implements
 * (ICanEditable, IMeasurableEditor, IValueEditor, IMeasurable) to decide which template it gets
 * and whether it may be edited.
 */
#region

using System;
using System.Windows;
using CoreCs.Dynamics;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Pos.FuelDecomes;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsControls;
using LibCsControls.ValidateableControls;

#endregion

namespace GasKitUI.Views.Pos.FuelDecomes
{
    [ViewModelType(typeof(FuelDecomeEditorViewModel))]
    public partial class FuelDecomeEditorView : GkScreenControl
    {
        public FuelDecomeEditorView()
        {
            InitializeComponent();

            editorGrid.IsColumnReadOnly = (S) => false; //декомы можно добавлять и удалять колонки
            // The following assignments route the grid's per-cell and per-column decisions to the
            // private methods below, which draw their templates and styles from this control's
            // Resources.
            editorGrid.IsCellReadOnly = IsCellReadOnly;
            editorGrid.PropertyNameToHeader = HeaderGenerator;
            editorGrid.HeaderTemplateSelector = HeaderTemplateSelector;
            editorGrid.CellTemplateSelector = CellTemplateSelector;
            editorGrid.CellEditingTemplateSelector = CellEditingTemplateSelector;
            editorGrid.PropertyNameToCellStyle = PropertyNameToCellStyle;
        }

        #region grid cell styles

        Style PropertyNameToCellStyle(String PropertyName)
        {
            // Only the TimeToRepresentation column gets the TimeColumnCells style; returning null
            // leaves every other column with the grid's default cell style.
            if (FuelDecomesColumnHeaders.TimeToRepresentation.ToPropertyId() == PropertyName)
            {
                return (Style) Resources["TimeColumnCells"];
            }

            return null;
        }

        #endregion

        #region grid methods

        Object HeaderGenerator(String PropertyName)
        {
            // Column headers are built by passing the property id through FromPropertyId, the
            // counterpart of the ToPropertyId keys used for row cells and styles.
            return PropertyName.FromPropertyId();
        }

        DataTemplate HeaderTemplateSelector(Object Item, DependencyObject Container, String PropertyName)
        {
            // Every column shares the single ColumnHeader template; the item and property name are
            // ignored.
            return (DataTemplate) Resources["ColumnHeader"];
        }

        /// <summary>
        /// A missing cell key means read-only. ICanEditable and IMeasurableEditor values follow
        /// their CanEdit flag, and plain IMeasurable values are always read-only. Any other value,
        /// and any row that is not an ObservableDynamicObject, is editable. ICanEditable is tested
        /// first, so a value implementing both interfaces is handled by that branch.
        /// </summary>
        bool IsCellReadOnly(object Item, object Header)
        {
            if (Item is ObservableDynamicObject)
            {
                var row = (Item as ObservableDynamicObject);
                var col = (FuelDecomesColumnHeaders) Header;
                var rowHeader = (FuelDecomesRowHeaders) row["Header"];

                if (!row.ContainsKey(col.ToPropertyId()))
                    return true;

                var cellValue = row[col.ToPropertyId()];

                if (cellValue is ICanEditable)
                {
                    // The Pressure cell of the WaterLevelCorrectionAndPressureValue row is locked
                    // even when its value reports CanEdit as true.
                    if ((col == FuelDecomesColumnHeaders.Pressure) && (
                        (rowHeader == FuelDecomesRowHeaders.WaterLevelCorrectionAndPressureValue)))
                        return true;
                    return ! ((ICanEditable) cellValue).CanEdit;
                }
                else if (cellValue is IMeasurableEditor)
                {
                    // This applies the same Pressure-row lock to measurable editors. An editor
                    // that can edit and sits outside that cell falls through to the final return
                    // false, which makes it editable.
                    if (!((IMeasurableEditor) cellValue).CanEdit || ((col == FuelDecomesColumnHeaders.Pressure) && (
                        (rowHeader == FuelDecomesRowHeaders.WaterLevelCorrectionAndPressureValue))))
                        return true;
                }
                else if (cellValue is IMeasurable)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Display template by value type. IMeasurableEditor is tested before IMeasurable, so a
        /// value implementing both shows the editor template. Items that are not dynamic rows get
        /// NoData.
        /// </summary>
        DataTemplate CellTemplateSelector(Object Item, DependencyObject Container, String PropertyName)
        {
            if (Item is ObservableDynamicObject)
            {
                var cellValue = (Item as ObservableDynamicObject)[PropertyName];
                if (cellValue is IMeasurableEditor)
                {
                    return (DataTemplate) Resources["CellReadMeasureableEditor"];
                }
                else if (cellValue is IMeasurable)
                {
                    return (DataTemplate) Resources["CellReadDocMeasureable"];
                }
                else
                {
                    return (DataTemplate) Resources["CellRead"];
                }
            }

            return (DataTemplate) Resources["NoData"];
        }

        /// <summary>
        /// Editing template by value type. Measurable editors get the measure editor and
        /// IValueEditor values get the value editor, while plain IMeasurable values stay on the
        /// read template. Any other value, or an item that is not a dynamic row, gets NoData.
        /// </summary>
        DataTemplate CellEditingTemplateSelector(Object Item, DependencyObject Container, String PropertyName)
        {
            if (Item is ObservableDynamicObject)
            {
                var cellValue = (Item as ObservableDynamicObject)[PropertyName];
                if (cellValue is IMeasurableEditor)
                {
                    return (DataTemplate) Resources["CellEditMeasureable"];
                }
                else if (cellValue is IValueEditor)
                {
                    return (DataTemplate) Resources["CellEditValueEditor"];
                }
                else if (cellValue is IMeasurable)
                {
                    return (DataTemplate) Resources["CellRead"];
                }
            }

            return (DataTemplate) Resources["NoData"];
        }

        #endregion

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            var vm = ViewModel as FuelDecomeEditorViewModel;

            if (vm == null)
            {
                return;
            }

            // The grid is re-handed on every view model change, so a newly attached view model
            // always receives it.
            vm.SetDocumentEditorGrid(editorGrid);
        }
    } // class
}
