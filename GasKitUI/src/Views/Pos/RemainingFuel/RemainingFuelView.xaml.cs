using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using CoreCs.Dynamics;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Pos.RemainingFuel;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;
using LibCsControls.ValidateableControls.ValueEditor;
using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.RemainingFuel
{
    /// <summary>
    ///     Interaction logic for RemainingFuelView.xaml
    /// </summary>
    [ViewModelType(typeof(RemainingFuelViewModel))]
    public partial class RemainingFuelView : GkScreenControl
    {
        public RemainingFuelView()
        {
            this.m_IsMoveFocus = false;
            this.InitializeComponent();
            this.currentRemainingFuelGrid.CellTemplateSelector = this.CellTemplateSelector;
            this.currentRemainingFuelGrid.IsColumnReadOnly = S => true;
            this.currentRemainingFuelGrid.PropertyNameToHeader = this.HeaderGenerator;
            this.currentRemainingFuelGrid.HeaderTemplateSelector = this.HeaderTemplateSelector;

            this.tankTechnicalInfoDataGrid.CellTemplateSelector = this.CellTemplateSelectorForTechnicalInfoGrid;
            this.tankTechnicalInfoDataGrid.IsColumnReadOnly = S => true;
            this.tankTechnicalInfoDataGrid.PropertyNameToHeader = this.HeaderGenerator;
            this.tankTechnicalInfoDataGrid.HeaderTemplateSelector = this.HeaderTemplateSelectorForTechnicalInfoGrid;
        }

        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
            Args.SetFocused(FocusHelper.Focus("RemainingFuelView.FocusFirstDataGrid", tankInfoDataGrid));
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
                if (Value is Tuple<IVolume>) return (DataTemplate)this.Resources["VolumeCell"];
                return (DataTemplate)this.Resources["CellRead"];
            }

            return (DataTemplate)this.Resources["NoData"];
        }
        #endregion

        #region Technical info grid template selectors
        /// <summary>
        /// Generates data template for header from property name for technical info grid (template property name).
        /// </summary>
        /// <param name="Item">The item.</param>
        /// <param name="Container">The container.</param>
        /// <param name="PropertyName">Name of the property.</param>
        /// <returns>The header data template.</returns>
        private DataTemplate HeaderTemplateSelectorForTechnicalInfoGrid(Object Item, DependencyObject Container, String PropertyName)
        {
            return (DataTemplate)this.Resources["TechnicalInfoEmptyHeader"];
        }

        /// <summary>
        /// Generates data template for cell from item and property name (template property name).
        /// </summary>
        /// <param name="Item">The item.</param>
        /// <param name="Container">The container.</param>
        /// <param name="PropertyName">Name of the property.</param>
        /// <returns>The cell data template.</returns>
        private DataTemplate CellTemplateSelectorForTechnicalInfoGrid(Object Item, DependencyObject Container, String PropertyName)
        {
            if (Item is ObservableDynamicObject)
            {
                var Value = (Item as ObservableDynamicObject)[PropertyName];

                if (Value is TankTechnicalInfoRowHeaderData) return (DataTemplate)this.Resources["RowHeader"];
                if (Value is IValue<Nullable<Boolean>>) return (DataTemplate)this.Resources["IsLockedCellRead"];
                if (Value is IMeasurable) return (DataTemplate)this.Resources["CellRead"];
                return (DataTemplate)this.Resources["TechnicalInfoCellRead"];
            }

            return (DataTemplate)this.Resources["NoData"];
        }
        #endregion
    }
}
