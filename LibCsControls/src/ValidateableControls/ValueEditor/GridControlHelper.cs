/*
 * Links a control placed in a DynamicDataGrid cell to the editability of the value it shows, and
 * supplies one shared proxy for starting, committing or rolling back an edit. Each
 * DynamicGridHelper finds its cell and grid once the control is loaded. Each SetPropertyListener
 * call then moves its single subscription to the new value's PropertyChanged and asks the grid to
 * re-evaluate the cell. A later "CanEdit" notification triggers the same re-evaluation, and
 * unloading detaches every handler.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using LibCsBaseControls.Helpers;

namespace LibCsControls.ValidateableControls.ValueEditor {
	public static class GridControlHelper {
		public static IDynamicGridHelper GetDynamicGridHelper(FrameworkElement Control) {
			return new DynamicGridHelper(Control);
		}

		/// <summary>
		/// Control is not used: every caller gets the same static proxy and so shares one current
		/// editor.
		/// </summary>
		public static ICanFallbackProxy GetFallbackProxy(FrameworkElement Control) {
			return m_Proxy;
		}


		private class DynamicGridHelper : IDynamicGridHelper, IDisposable {
			private readonly FrameworkElement m_Control;

			/// <summary>
			/// Set only when both a DataGridCell ancestor and a DynamicDataGrid above it were
			/// found; every grid call is guarded by it.
			/// </summary>
			private bool m_IsInGrid;

			private DataGridCell m_CellHolder;
			private DynamicDataGrid m_GridHolder;
			private INotifyPropertyChanged m_CurrentProperty;

			public DynamicGridHelper(FrameworkElement Control) {
				m_Control = Control;
				// A control that is already loaded will not raise Loaded again, so the cell lookup
				// has to run now.
				if (m_Control.IsLoaded) {
					Init();
				} else {
					m_Control.Loaded += ControlOnLoaded;
				}
				m_Control.Unloaded += ControlOnUnloaded;
			}

			private void Init() {
				m_CellHolder = m_Control.FindVisualParent<DataGridCell>();
				if (m_CellHolder == null) {
					return;
				}

				m_GridHolder = m_CellHolder.FindVisualParent<DynamicDataGrid>();
				if (m_GridHolder == null) {
					return;
				}

				m_IsInGrid = true;

				UpdateCellIsReadOnly();
			}


			public void UpdateCellIsReadOnly() {
				if (!m_IsInGrid) {
					return;
				}

				m_GridHolder.UpdateIsCellReadOnly(m_CellHolder);
			}

			public void CleanPropertyListener() {
				if (m_CurrentProperty != null) {
					m_CurrentProperty.PropertyChanged -= ValueOnPropertyChanged;
					m_CurrentProperty = null;
				}
			}

			/// <summary>
			/// The old subscription is removed before the new one is added, so the handler sits on
			/// at most one value. A value that fails IsValid leaves no subscription, but the cell
			/// is still re-evaluated.
			/// </summary>
			public void SetPropertyListener(object Value) {
				CleanPropertyListener();
				Subscribe(Value);

				UpdateCellIsReadOnly();
			}

			public void SetPropertyListener(DependencyPropertyChangedEventArgs Args) {
				CleanPropertyListener();
				Subscribe(Args.NewValue);

				UpdateCellIsReadOnly();
			}


			private void Subscribe(object Value) {
				var notify = IsValid(Value);

				if (notify != null) {
					m_CurrentProperty = notify;
					notify.PropertyChanged += ValueOnPropertyChanged;
				}
			}

			private void ValueOnPropertyChanged(object Sender, PropertyChangedEventArgs ChangedEventArgs) {
				switch (ChangedEventArgs.PropertyName) {
					case "CanEdit":
						UpdateCellIsReadOnly();
						break;
				}
			}

			private void ControlOnLoaded(object Sender, RoutedEventArgs Args) {
				m_Control.Loaded -= ControlOnLoaded;
				Init();
			}

			private void ControlOnUnloaded(object Sender, RoutedEventArgs Args) {
				// Both handlers are removed and the listener dropped. Because the Loaded handler
				// is gone, a later reload does not run Init again through this helper.
				m_Control.Loaded -= ControlOnLoaded;
				m_Control.Unloaded -= ControlOnUnloaded;

				Dispose();
			}

			public void Dispose() {
				CleanPropertyListener();
			}


			/// <summary>
			/// A value qualifies only if it implements both INotifyPropertyChanged and
			/// ICanEditable; anything else, including null, yields null and is not listened to.
			/// </summary>
			private INotifyPropertyChanged IsValid(object Value) {
				if (!(Value is INotifyPropertyChanged) || !(Value is ICanEditable)) {
					return null;
				}

				return Value as INotifyPropertyChanged;
			}
		}

		public interface IDynamicGridHelper : IDisposable {
			void UpdateCellIsReadOnly();
			void CleanPropertyListener();
			void SetPropertyListener(object Value);
			void SetPropertyListener(DependencyPropertyChangedEventArgs Args);
		}
		#region FallSupport

		private static readonly ICanFallbackProxy m_Proxy = new FallbackSupportProvider();

		public interface ICanFallbackProxy {
			void StartEditing(ICanFallback RealEditor);
			void Commit();
			void FallBack();
		}

		private class FallbackSupportProvider : ICanFallbackProxy {
			private ICanFallback m_CurrentRealEditor;

			/// <summary>
			/// Any editor already held is replaced without being committed or rolled back.
			/// </summary>
			public void StartEditing(ICanFallback RealEditor) {
				m_CurrentRealEditor = RealEditor;
				m_CurrentRealEditor.StartEditing();
			}

			/// <summary>
			/// Must follow StartEditing; the held editor is cleared afterwards, so a second Commit
			/// or FallBack has no editor to call.
			/// </summary>
			public void Commit() {
				m_CurrentRealEditor.Commit();
				Reset();
			}

			public void FallBack() {
				m_CurrentRealEditor.FallBack();
				Reset();
			}

			private void Reset() {
				m_CurrentRealEditor = null;
			}
		}

		#endregion
	}
}
