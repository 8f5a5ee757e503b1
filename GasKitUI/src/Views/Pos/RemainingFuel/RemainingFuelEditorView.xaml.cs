using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

using CoreCs.Dynamics;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.Editor;
using ObraLix.ViewModels.Pos.RemainingFuel;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsControls;
using LibCsControls.ValidateableControls.ValueEditor;
using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.RemainingFuel
{
    /// <summary>
    ///     Interaction logic for RemainingFuelEditorView.xaml
    /// </summary>
    [ViewModelType(typeof(RemainingFuelEditorViewModel))]
    public partial class RemainingFuelEditorView : GkScreenControl
    {
        public RemainingFuelEditorView()
        {
            this.InitializeComponent();
            this.remainingFuelGrid.IsColumnReadOnly = (S) => false;
            this.remainingFuelGrid.IsCellReadOnly = this.IsCellReadOnly;
            this.remainingFuelGrid.PropertyNameToHeader = this.HeaderGenerator;
            this.remainingFuelGrid.HeaderTemplateSelector = this.HeaderTemplateSelector;
            this.remainingFuelGrid.CellTemplateSelector = this.CellTemplateSelector;
            this.remainingFuelGrid.CellEditingTemplateSelector = this.CellEditingTemplateSelector;
        }

        #region Inclusion to staregy
        /// <summary>
        /// Generates column header from property name (template property name).
        /// </summary>        
        /// <returns>The column header.</returns>
        private Object HeaderGenerator(String PropertyName) => RemainingFuelExt.FromPropertyId(PropertyName);

        /// <summary>
        /// Generates data template for header from property name (template property name).
        /// </summary>
        /// <param name="Item">The item.</param>
        /// <param name="Container">The container.</param>
        /// <param name="PropertyName">Name of the property.</param>
        /// <returns>The header data template.</returns>
        private DataTemplate HeaderTemplateSelector(Object Item, DependencyObject Container, String PropertyName)
        {
            if (Item is RemainingFuelColumnHeaders)
            {
                var Header = RemainingFuelExt.FromPropertyId(PropertyName);
                if (Header == RemainingFuelColumnHeaders.Tank) return (DataTemplate)this.Resources["NoData"];
                return (DataTemplate)this.Resources["ColumnHeader"];
            }

            return (DataTemplate)this.Resources["NoData"];
        }
        
        /// <summary>
        /// Gets a value indicating whether the cell is read only.
        /// </summary>
        /// <param name="Item">The item.</param>
        /// <param name="Header">The header.</param>
        /// <returns>True  if cell is read only and False otherwise.</returns>
        private Boolean IsCellReadOnly(Object Item, Object Header)
        {
            if (Item is ObservableDynamicObject)
            {
                var Data = Item as ObservableDynamicObject;
                var HeaderEnum = (RemainingFuelColumnHeaders)Header;
                if (!Data.ContainsKey(HeaderEnum.ToPropertyId())) return true;
                if (HeaderEnum != RemainingFuelColumnHeaders.Actual) return true;
                var Value = Data[HeaderEnum.ToPropertyId()];
                if (Value is IMeasurableEditor) return false;
                if (Value is IMeasurable) return true;
            }

            return true;
        }

        /// <summary>
        /// Generates data template for cell from item and property name (template property name).
        /// </summary>
        /// <param name="Item">The item.</param>
        /// <param name="Container">The container.</param>
        /// <param name="PropertyName">Name of the property.</param>
        /// <returns>The cell data template.</returns>
        private DataTemplate CellTemplateSelector(Object Item, DependencyObject Container, String PropertyName)
        {
            if (Item is ObservableDynamicObject)
            {
                var Value = (Item as ObservableDynamicObject)[PropertyName];
                if (Value is TankInfoRowHeaderData) return (DataTemplate)this.Resources["RowHeader"];
                if (Value is IMeasurableEditor) return (DataTemplate)this.Resources["CellReadMeasureableEditor"];
                if (Value is IMeasurable) return (DataTemplate)this.Resources["CellReadMeasureable"];
                return (DataTemplate)this.Resources["CellRead"];
            }

            return (DataTemplate)this.Resources["NoData"];
        }

        /// <summary>
        /// Generates data template for cell from item and property name (template property name).
        /// </summary>
        /// <param name="Item">The item.</param>
        /// <param name="Container">The container.</param>
        /// <param name="PropertyName">Name of the property.</param>
        /// <returns>The cell editing data template.</returns>
        private DataTemplate CellEditingTemplateSelector(Object Item, DependencyObject Container, String PropertyName)
        {
            if (Item is ObservableDynamicObject)
            {
                var Value = (Item as ObservableDynamicObject)[PropertyName];
                if (Value is IMeasurableEditor) return (DataTemplate)this.Resources["CellEditMeasureable"];
                if (Value is IMeasurable) return (DataTemplate)this.Resources["CellRead"];
            }

            return (DataTemplate)this.Resources["NoData"];
        }
        #endregion

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();
            var Vm = this.ViewModel as RemainingFuelEditorViewModel;
            if (Vm == null)
                return;
            Vm.SetDocumentEditorGrid(this.remainingFuelGrid);
        }
    }
}
