/*
 * Wires up the fuel-income editor grid. The constructor gives the grid this view's callbacks, and
 * the grid asks them for headers, cell styles, templates and per-cell read-only state. Each row is
 * an ObservableDynamicObject keyed by column property id, with its row header stored under
 * "Header". Once a FuelIncomeEditorViewModel is set, the grid is passed to it.
 */
using System;
using System.Windows.Controls;
using CoreCs.BaseTypes;
using CoreCs.Dynamics;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Pos.FuelIncomes;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls.Common;
using System.ComponentModel;
using System.Windows;
using LibCsControls;
using ObraLix.ViewModels.Pos.Common;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2;

namespace GasKitUI.Views.Pos.FuelIncomes
{
	[ViewModelType(typeof(FuelIncomeEditorViewModel))]
	public partial class FuelIncomeEditorView : GkScreenControl
	{
		public FuelIncomeEditorView()
		{
			this.InitializeComponent();

			this.editorGrid.IsColumnReadOnly = S=>false;
			this.editorGrid.IsCellReadOnly = IsCellReadOnly;
			this.editorGrid.PropertyNameToHeader = HeaderGenerator;
			this.editorGrid.HeaderTemplateSelector = HeaderTemplateSelector;
			this.editorGrid.CellTemplateSelector = CellTemplateSelector;
			this.editorGrid.CellEditingTemplateSelector = CellEditingTemplateSelector;
			this.editorGrid.PropertyNameToCellStyle = PropertyNameToCellStyle;
			
		}

		/// <summary>
		/// Only the calculated-time column gets the TimeColumnCells style; null keeps the grid's
		/// default for every other column.
		/// </summary>
		Style PropertyNameToCellStyle(string PropertyName)
		{
			if(FuelIncomesColumnHeaders.CalculatedTime.ToPropertyId() == PropertyName)
			{
				return (Style)this.Resources["TimeColumnCells"];
			}
			return null;
		}

		/// <summary>
		/// Maps a property id back to its column header; IsCellReadOnly later casts that header to
		/// FuelIncomesColumnHeaders.
		/// </summary>
		Object HeaderGenerator(string PropertyName)
		{
			return PropertyName.FromPropertyId();
		}

		DataTemplate HeaderTemplateSelector(Object Item, DependencyObject Container, string PropertyName)
		{
			return (DataTemplate)this.Resources["ColumnHeader"];
		}

		/// <summary>
		/// Returning true locks the cell. Rows that are not ObservableDynamicObject stay editable,
		/// and a column the row has no key for is locked. The casts throw unless the header is a
		/// FuelIncomesColumnHeaders and the row's "Header" entry is a FuelIncomesRowHeaders.
		/// </summary>
		bool IsCellReadOnly(Object Item, Object Header)
		{
			if(Item is ObservableDynamicObject)
			{
				var odo = Item as ObservableDynamicObject;
				var h = (FuelIncomesColumnHeaders)Header;
				var r = (FuelIncomesRowHeaders)odo["Header"];
				
				if(!odo.ContainsKey(h.ToPropertyId()))
				{
					return true;
				}

				Object tank = odo[h.ToPropertyId()];

				// A value that is both ICanEditable and IMeasurableEditor is judged only by this
				// branch. In both editable branches, the Position cell of the PlannedTime row
				// stays locked.
				if(tank is ICanEditable)
				{
					if(h == FuelIncomesColumnHeaders.Position && r == FuelIncomesRowHeaders.PlannedTime)
					{
						return true;
					}

					return !(tank as ICanEditable).CanEdit;
				}
				else
				if(tank is IMeasurableEditor)
				{
					// An editable measurable editor outside that cell falls through to false. A
					// plain IMeasurable is display-only, and values of any other type stay
					// editable.
					if(!(tank as IMeasurableEditor).CanEdit || (h == FuelIncomesColumnHeaders.Position && r == FuelIncomesRowHeaders.PlannedTime))
					{
						return true;
					}
				}
				else
				if(tank is IMeasurable)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// IMeasurableEditor is tested before IMeasurable, so editors get their own read template;
		/// rows that are not dynamic show NoData.
		/// </summary>
		DataTemplate CellTemplateSelector(Object Item, DependencyObject Container, string PropertyName)
		{
			if(Item is ObservableDynamicObject)
			{
				var value = (Item as ObservableDynamicObject)[PropertyName];

				if(value is IMeasurableEditor)
				{
					return (DataTemplate)this.Resources["CellReadMeasureableEditor"];
				}
				else
				if(value is IMeasurable)
				{
					return (DataTemplate)this.Resources["CellReadDocMeasureable"];
				}
				else
				{
					return (DataTemplate)this.Resources["CellRead"];
				}
			}
			return (DataTemplate)this.Resources["NoData"];
		}

		/// <summary>
		/// Values of none of the listed types fall to NoData, and a plain IMeasurable reuses the
		/// read template.
		/// </summary>
		DataTemplate CellEditingTemplateSelector(Object Item, DependencyObject Container, string PropertyName)
		{
			if(Item is ObservableDynamicObject)
			{
                var value =(Item as ObservableDynamicObject)[PropertyName];
			    if(value is IMeasurableEditor)
				{
					return (DataTemplate)this.Resources["CellEditMeasureable"];
				}
				else
				if(value is IValueEditor)
				{
					return (DataTemplate)this.Resources["CellEditValueEditor"];
				}
				else
				if(value is IMeasurable)
				{
					return (DataTemplate)this.Resources["CellRead"];
				}
			}
			return (DataTemplate)this.Resources["NoData"];
		}
		/// <summary>
		/// Passes the grid to a FuelIncomeEditorViewModel after the base update; any other
		/// view-model type is ignored.
		/// </summary>
		protected override void OnViewModelChanged()
		{
			base.OnViewModelChanged();
			if(this.ViewModel is FuelIncomeEditorViewModel == false)
			{
				return;
			}
			var viewModel = (this.ViewModel as FuelIncomeEditorViewModel);
			viewModel.SetDocumentEditorGrid(this.editorGrid);
		}
	}
}
