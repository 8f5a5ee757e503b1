/*
 * Shows a measurable editor's value in a text block and keeps the grid cell holding it in step
 * with that editor's editability. The constructor binds the inherited Measurable property one-way
 * to a binding built from the "MeasurableEditor" path and this control, so the editor object is
 * what gets formatted and validated. Each MeasurableEditor change goes through the static callback
 * into OnValueChanged, which hands the new editor to the grid helper. The helper then follows its
 * "CanEdit" changes and refreshes the cell's read-only state.
 */
using System.Windows;
using CoreCs.Units.common.v2.Editor;
using LibCsBaseControls.Helpers;
using LibCsControls.ValidateableControls.ValueEditor;

namespace LibCsControls.ValidateableControls {
	public class GridMeasurableEditorTextBlock : ValidateableMeasurableTextBlock, EditorControlHelper.IValueChangedNotify {
		private readonly GridControlHelper.IDynamicGridHelper m_DynamicGridHelper;

		public static readonly DependencyProperty MeasurableEditorProperty = DependencyProperty.Register(
																		"MeasurableEditor",
																		typeof(IBaseMeasurableEditor),
																		typeof(GridMeasurableEditorTextBlock),
																		new PropertyMetadata(null, ValueChanged, EditorControlHelper.BindingFailCheck));

		public GridMeasurableEditorTextBlock() {
			var binding = BindingCreator.CreateOneWayBinding("MeasurableEditor", this);
			SetBinding(MeasurableProperty, binding);

			m_DynamicGridHelper = GridControlHelper.GetDynamicGridHelper(this);
		}

		public IBaseMeasurableEditor MeasurableEditor {
			get { return (IBaseMeasurableEditor)GetValue(MeasurableEditorProperty); }
			set { SetValue(MeasurableEditorProperty, value); }
		}

		private static void ValueChanged(DependencyObject Sender, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			// The sender is cast to the interface rather than to this class, so any owner that
			// implements IValueChangedNotify is notified; other senders are ignored.
			var notification = Sender as EditorControlHelper.IValueChangedNotify;
			if (notification == null) {
				return;
			}
			notification.OnValueChanged(PropertyChangedEventArgs);
		}

		public void OnValueChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			m_DynamicGridHelper.SetPropertyListener(PropertyChangedEventArgs);
		}
	}
}
