/*
 * A WPF control that splits the ItemsSource list into three contiguous ranges (left, middle,
 * right) with two sliders and keeps the bound LeftRange, MiddleRange and RightRange lists in step
 * with the thumbs. ItemsSource is mirrored into Items, a mapped collection of PositionedDataRef
 * wrappers whose Position is updated with change notification. A slider move rewrites the range
 * lists from the slider values. A change to a range list goes the other way: SyncCollections
 * checks it against ItemsSource and moves the thumbs to match. A flags State and two re-entry
 * counters decide which of these paths may run and whether the sliders are enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

using Catel;
using Catel.IoC;

using CoreCli.Log;

using CoreCs;
using CoreCs.Collections.impl;
using CoreCs.Containers;
using CoreCs.MethodExt;
using CoreCs.Virtualization;

namespace LibCsControls
{
	/// <summary>
	/// Логика взаимодействия для RangeSelector.xaml
	/// </summary>
	public partial class RangeSelector : IGkRangeSelector
	{
		#region элементы

		/// <summary>
		/// Its callback resets both thumbs to cover the whole list, replaces Items, passes the
		/// instance handler to HandleCollectionChanged, and resyncs from the current range lists.
		/// </summary>
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
			"ItemsSource",
			typeof(IList),
			typeof(RangeSelector),
			new PropertyMetadata(default(IList), OnItemsSourceChanged));

		/// <summary>
		/// Items before the left thumb; assigning a new list revalidates and runs SyncCollections
		/// so the thumbs follow it.
		/// </summary>
		public static readonly DependencyProperty LeftRangeProperty = DependencyProperty.Register("LeftRange",
			typeof(IList),
			typeof(RangeSelector),
			new PropertyMetadata(default(IList), OnLeftRangeChanged));

		public static readonly DependencyProperty MiddleRangeProperty = DependencyProperty.Register("MiddleRange",
			typeof(IList),
			typeof(RangeSelector),
			new PropertyMetadata(default(IList), OnMiddleRangeChanged));

		public static readonly DependencyProperty RightRangeProperty = DependencyProperty.Register("RightRange",
			typeof(IList),
			typeof(RangeSelector),
			new PropertyMetadata(default(IList), OnRightRangeChanged));

		public static readonly DependencyProperty BottomItemTemplateProperty = DependencyProperty.Register(
			"BottomItemTemplate",
			typeof(DataTemplate),
			typeof(RangeSelector),
			new PropertyMetadata(default(DataTemplate)));

		public static readonly DependencyProperty BottomItemTemplateSelectorProperty =
			DependencyProperty.Register(
				"BottomItemTemplateSelector",
				typeof(DataTemplateSelector),
				typeof(RangeSelector),
				new PropertyMetadata(default(DataTemplateSelector)));

		public static readonly DependencyProperty TopItemTemplateProperty = DependencyProperty.Register(
			"TopItemTemplate",
			typeof(DataTemplate),
			typeof(RangeSelector),
			new PropertyMetadata(default(DataTemplate)));

		public static readonly DependencyProperty TopItemTemplateSelectorProperty = DependencyProperty.Register(
			"TopItemTemplateSelector",
			typeof(DataTemplateSelector),
			typeof(RangeSelector),
			new PropertyMetadata(default(DataTemplateSelector)));

		/// <summary>
		/// CalculateElementWidth sets this to 30 on every call; TotalWidth is that times the item
		/// count, so 12 items give 360 and an empty or null source gives 0.
		/// </summary>
		public static readonly DependencyProperty ElementWidthProperty = DependencyProperty.Register("ElementWidth",
			typeof(double),
			typeof(RangeSelector),
			new PropertyMetadata(0.0));

		public static readonly DependencyProperty TotalWidthProperty = DependencyProperty.Register("TotalWidth",
			typeof(double),
			typeof(RangeSelector),
			new PropertyMetadata(0.0));

		/// <summary>
		/// Index-aligned with ItemsSource, and set only by this control; range building and
		/// positioning index into it rather than into ItemsSource.
		/// </summary>
		public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items",
			typeof(IList),
			typeof(RangeSelector),
			new PropertyMetadata(default(IList)));

		public static readonly DependencyProperty LeftBrushProperty = DependencyProperty.Register("LeftBrush",
			typeof(Brush),
			typeof(RangeSelector),
			new PropertyMetadata(new SolidColorBrush(Colors.Transparent)));

		public static readonly DependencyProperty MiddleBrushProperty = DependencyProperty.Register("MiddleBrush",
			typeof(Brush),
			typeof(RangeSelector),
			new PropertyMetadata(new SolidColorBrush(Colors.Transparent)));

		public static readonly DependencyProperty RightBrushProperty = DependencyProperty.Register("RightBrush",
			typeof(Brush),
			typeof(RangeSelector),
			new PropertyMetadata(new SolidColorBrush(Colors.Transparent)));

		/// <summary>
		/// Executed with a null parameter when the left mouse button is released, and only if the
		/// left slider changed during that press.
		/// </summary>
		public static readonly DependencyProperty LeftSliderValueChangedProperty =
			DependencyProperty.Register("LeftSliderValueChanged",
				typeof(ICommand),
				typeof(RangeSelector),
				new PropertyMetadata(default(ICommand)));

		public static readonly DependencyProperty RightSliderValueChangedProperty =
			DependencyProperty.Register("RightSliderValueChanged",
				typeof(ICommand),
				typeof(RangeSelector),
				new PropertyMetadata(default(ICommand)));

		/// <summary>
		/// Private so that every change goes through OnStateChanged, which logs the flags and
		/// refreshes slider enablement.
		/// </summary>
		public static readonly DependencyProperty CurrentStateProperty = DependencyProperty.Register("CurrentState",
			typeof(State),
			typeof(RangeSelector),
			new PropertyMetadata(State.Valid, OnStateChanged));

		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly",
			typeof(bool),
			typeof(RangeSelector),
			new PropertyMetadata(false, OnIsReadOnlyChanged));

		/// <summary>
		/// Invalid is set when a source or range list is missing; ExternalUpdate lasts from
		/// StartExternalUpdate to StopExternalUpdate; MouseDown is set while the left button is
		/// held; SyncOk is set after a successful SyncCollections; the Raise flags mark commands
		/// that are pending until mouse up.
		/// </summary>
		[Flags]
		private enum State
		{
			Valid = 1 << 1,
			Invalid = 1 << 2,
			ExternalUpdate = 1 << 3,
			MouseDown = 1 << 4,
			SyncOk = 1 << 5,
			RaiseLeftChanged = 1 << 7,
			RaiseRightChanged = 1 << 8
		}

		/// <summary>
		/// Default value is Middle, because it is 0, so a new wrapper reads as Middle until
		/// something positions it.
		/// </summary>
		private enum Position
		{
			Left = -1,
			Middle = 0,
			Right = 1
		}

		#endregion

		/// <summary>
		/// Nonzero while a SliderEdit scope is open; SliderValueChanged ignores slider moves made
		/// by the control itself during that time.
		/// </summary>
		private int m_SliderValueChanging;
		/// <summary>
		/// Nonzero while a CollectionsSync scope is open; SyncCollections returns early during that
		/// time.
		/// </summary>
		private int m_CollectionsSyncing;

		private readonly ILog m_Log;

		public RangeSelector()
		{
			InitializeComponent();
			Unloaded += OnUnloaded;
			Loaded += OnLoaded;

			// In design mode this returns before the logger is resolved, so m_Log stays null and
			// no validity check runs.
			if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
			{
				return;
			}
			m_Log = IoC.Instance.ResolveType<ILog>()
				.DuplicateAdd("Controls.RangeSelector");

			// At construction ItemsSource is still null, so this sets Invalid, which disables both
			// sliders through OnStateChanged.
			CheckIsValid();
		}

		public IList ItemsSource
		{
			get { return (IList)GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}

		public IList Items
		{
			get { return (IList)GetValue(ItemsProperty); }
			private set { SetValue(ItemsProperty, value); }
		}

		public IList RightRange
		{
			get { return (IList)GetValue(RightRangeProperty); }
			set { SetValue(RightRangeProperty, value); }
		}

		public IList MiddleRange
		{
			get { return (IList)GetValue(MiddleRangeProperty); }
			set { SetValue(MiddleRangeProperty, value); }
		}

		public IList LeftRange
		{
			get { return (IList)GetValue(LeftRangeProperty); }
			set { SetValue(LeftRangeProperty, value); }
		}

		public DataTemplateSelector BottomItemTemplateSelector
		{
			get { return (DataTemplateSelector)GetValue(BottomItemTemplateSelectorProperty); }
			set { SetValue(BottomItemTemplateSelectorProperty, value); }
		}

		public DataTemplate BottomItemTemplate
		{
			get { return (DataTemplate)GetValue(BottomItemTemplateProperty); }
			set { SetValue(BottomItemTemplateProperty, value); }
		}

		public DataTemplateSelector TopItemTemplateSelector
		{
			get { return (DataTemplateSelector)GetValue(TopItemTemplateSelectorProperty); }
			set { SetValue(TopItemTemplateSelectorProperty, value); }
		}

		public DataTemplate TopItemTemplate
		{
			get { return (DataTemplate)GetValue(TopItemTemplateProperty); }
			set { SetValue(TopItemTemplateProperty, value); }
		}

		public double ElementWidth
		{
			get { return (double)GetValue(ElementWidthProperty); }
			private set { SetValue(ElementWidthProperty, value); }
		}

		public double TotalWidth
		{
			get { return (double)GetValue(TotalWidthProperty); }
			private set { SetValue(TotalWidthProperty, value); }
		}

		public Brush LeftBrush
		{
			get { return (Brush)GetValue(LeftBrushProperty); }
			set { SetValue(LeftBrushProperty, value); }
		}

		public Brush MiddleBrush
		{
			get { return (Brush)GetValue(MiddleBrushProperty); }
			set { SetValue(MiddleBrushProperty, value); }
		}

		public Brush RightBrush
		{
			get { return (Brush)GetValue(RightBrushProperty); }
			set { SetValue(RightBrushProperty, value); }
		}

		public ICommand LeftSliderValueChanged
		{
			get { return (ICommand)GetValue(LeftSliderValueChangedProperty); }
			set { SetValue(LeftSliderValueChangedProperty, value); }
		}

		public ICommand RightSliderValueChanged
		{
			get { return (ICommand)GetValue(RightSliderValueChangedProperty); }
			set { SetValue(RightSliderValueChangedProperty, value); }
		}

		private State CurrentState
		{
			get { return (State)GetValue(CurrentStateProperty); }
			set { SetValue(CurrentStateProperty, value); }
		}

		public bool IsReadOnly
		{
			get { return (bool)GetValue(IsReadOnlyProperty); }
			set { SetValue(IsReadOnlyProperty, value); }
		}

		protected override void OnRenderSizeChanged(SizeChangedInfo SizeInfo)
		{
			base.OnRenderSizeChanged(SizeInfo);
			CalculateElementWidth();
		}

		/// <summary>
		/// MouseDown is cleared first so that SyncCollections may run again. Each pending flag is
		/// cleared whether or not its command existed or could execute, so a skipped notification
		/// is not retried on a later release.
		/// </summary>
		protected override void OnPreviewMouseUp(MouseButtonEventArgs E)
		{
			if (E.ChangedButton == MouseButton.Left)
			{
				m_Log.Debug("OnPreviewMouseUp() start");
				CurrentState = Enum<State>.Flags.ClearFlag(CurrentState, State.MouseDown);

				if (CurrentState.HasFlag(State.RaiseLeftChanged))
				{
					if (LeftSliderValueChanged != null && LeftSliderValueChanged.CanExecute(null))
					{
						m_Log.Debug("OnPreviewMouseUp() Raising Left Changed");
						LeftSliderValueChanged.Execute(null);
					}
					CurrentState = Enum<State>.Flags.ClearFlag(CurrentState, State.RaiseLeftChanged);
				}

				if (CurrentState.HasFlag(State.RaiseRightChanged))
				{
					if (RightSliderValueChanged != null && RightSliderValueChanged.CanExecute(null))
					{
						m_Log.Debug("OnPreviewMouseUp() Raising Right Changed");
						RightSliderValueChanged.Execute(null);
					}
					CurrentState = Enum<State>.Flags.ClearFlag(CurrentState, State.RaiseRightChanged);
				}
				m_Log.Debug("OnPreviewMouseUp() end");
			}
			base.OnPreviewMouseUp(E);
		}

		/// <summary>
		/// Handled in the preview phase, so MouseDown is set before the slider reacts to the press;
		/// while it is set, SyncCollections will not move the thumbs mid-drag.
		/// </summary>
		protected override void OnPreviewMouseDown(MouseButtonEventArgs E)
		{
			if (E.ChangedButton == MouseButton.Left)
			{
				m_Log.Debug("OnPreviewMouseDown() start");
				CurrentState = Enum<State>.Flags.SetFlag(CurrentState, State.MouseDown);
				m_Log.Debug("OnPreviewMouseDown() end");
			}
			base.OnPreviewMouseDown(E);
		}

		/// <summary>
		/// Items is rebuilt only when it is null here, which is the case after OnUnloaded has
		/// disposed it and ItemsSource is still set.
		/// </summary>
		private void OnLoaded(object Sender, RoutedEventArgs Args)
		{
			LeftSlider.ValueChanged += SliderValueChanged;
			RightSlider.ValueChanged += SliderValueChanged;

			if (Items == null && ItemsSource != null)
			{
				Items = new ObservableCollectionMapper<object>(ItemsSource, Obj => new PositionedDataRef(Obj));
				UpdatePositioning();
			}
		}

		private void OnUnloaded(object Sender, RoutedEventArgs Args)
		{
			LeftSlider.ValueChanged -= SliderValueChanged;
			RightSlider.ValueChanged -= SliderValueChanged;

			// Disposing the mapper and nulling Items lets a later OnLoaded build a fresh one.
			if (Items is ObservableCollectionMapper<object>)
			{
				(Items as ObservableCollectionMapper<object>).Dispose();
				Items = null;
			}
		}

		/// <summary>
		/// Writes CurrentState only when the Invalid flag actually changes. An empty ItemsSource
		/// counts as invalid, the same as a null one.
		/// </summary>
		private void CheckIsValid()
		{
			if (ItemsSource == null || ItemsSource.Count == 0 || LeftRange == null || MiddleRange == null ||
				RightRange == null)
			{
				if (!CurrentState.HasFlag(State.Invalid))
				{
					CurrentState = Enum<State>.Flags.SetFlag(CurrentState, State.Invalid);
				}
			}
			else
			{
				if (CurrentState.HasFlag(State.Invalid))
				{
					CurrentState = Enum<State>.Flags.ClearFlag(CurrentState, State.Invalid);
				}
			}
		}

		/// <summary>
		/// Runs on item changes inside ItemsSource itself; it recomputes widths only while the
		/// state is valid.
		/// </summary>
		private void OnItemsSourceChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
		{
			CheckIsValid();
			if (CurrentState.HasFlag(State.Invalid))
			{
				return;
			}

			CalculateElementWidth();
		}

		/// <summary>
		/// Only revalidates; edits to the list's contents are not checked against ItemsSource here,
		/// unlike replacing the whole list.
		/// </summary>
		private void OnLeftRangeChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
		{
			CheckIsValid();
			if (CurrentState.HasFlag(State.Invalid))
			{
				return;
			}
		}

		private void OnMiddleRangeChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
		{
			CheckIsValid();
			if (CurrentState.HasFlag(State.Invalid))
			{
				return;
			}
		}

		private void OnRightRangeChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
		{
			CheckIsValid();
			if (CurrentState.HasFlag(State.Invalid))
			{
				return;
			}
		}

		/// <summary>
		/// While the flag is set the sliders are disabled, slider events are ignored and
		/// SyncCollections is skipped. Each call should be paired with StopExternalUpdate.
		/// </summary>
		public void StartExternalUpdate()
		{
			m_Log.Debug("StartExternalUpdate() start");
			if (!CurrentState.HasFlag(State.ExternalUpdate))
			{
				CurrentState = Enum<State>.Flags.SetFlag(CurrentState, State.ExternalUpdate);
			}
			m_Log.Debug("StartExternalUpdate() end");
		}

		public void StopExternalUpdate()
		{
			m_Log.Debug("StopExternalUpdate() start");
			if (CurrentState.HasFlag(State.ExternalUpdate))
			{
				// The flag must be cleared before SyncCollections, which returns early while
				// ExternalUpdate is set; this gives a single resync for the whole batch of edits.
				CurrentState = Enum<State>.Flags.ClearFlag(CurrentState, State.ExternalUpdate);
				SyncCollections();
				UpdatePositioning();
			}
			m_Log.Debug("StopExternalUpdate() end");
		}

		/// <summary>
		/// Ignored while invalid, during an external update, or while the control moves a thumb
		/// itself under SliderEdit.
		/// </summary>
		private void SliderValueChanged(object Sender, RoutedPropertyChangedEventArgs<double> PropertyChangedEventArgs)
		{
			if (CurrentState.HasFlag(State.Invalid) || m_SliderValueChanging != 0 ||
				CurrentState.HasFlag(State.ExternalUpdate))
			{
				m_Log.Debug("SliderValueChanged() invalid state");
				return;
			}
			m_Log.Debug("SliderValueChanged() start");

			if (PropertyChangedEventArgs.OldValue == PropertyChangedEventArgs.NewValue)
			{
				m_Log.Debug("SliderValueChanged() NewValue == OldValue");
				m_Log.Debug("SliderValueChanged() end");
				return;
			}

			if (Sender == RightSlider)
			{
				// The right thumb must stay strictly above the left one, so the middle range keeps
				// at least one slot. For example, with left at 3, dragging right to 3 restores the
				// old value. That restore raises ValueChanged again, and the nested call rebuilds
				// the ranges for the restored value.
				if (RightSlider.Value <= LeftSlider.Value)
				{
					RightSlider.Value = PropertyChangedEventArgs.OldValue;
					return;
				}

				m_Log.Debug("SliderValueChanged() Changed Right Slider");
				// The right list is rebuilt, then the command is marked pending; it fires on mouse
				// up rather than on every tick of the drag.
				OnRightRangeChanged();
				if (!CurrentState.HasFlag(State.RaiseRightChanged))
				{
					CurrentState = Enum<State>.Flags.SetFlag(CurrentState, State.RaiseRightChanged);
				}
			}

			if (Sender == LeftSlider)
			{
				if (LeftSlider.Value >= RightSlider.Value)
				{
					LeftSlider.Value = PropertyChangedEventArgs.OldValue;
					return;
				}

				m_Log.Debug("SliderValueChanged() Changed Left Slider");
				OnLeftRangeChanged();
				if (!CurrentState.HasFlag(State.RaiseLeftChanged))
				{
					CurrentState = Enum<State>.Flags.SetFlag(CurrentState, State.RaiseLeftChanged);
				}
			}
			// Runs after either side because the middle depends on both thumbs. It also resets
			// Position to Middle for items just dropped from a side range.
			OnMiddleRangeChanged();

			m_Log.Debug("SliderValueChanged() end");
		}

		/// <summary>
		/// Checks that LeftRange is a prefix of ItemsSource and RightRange is a suffix, then
		/// derives the middle range and thumb positions from them. If either check fails it returns
		/// with SyncOk still cleared, so the sliders stay disabled.
		/// </summary>
		private void SyncCollections()
		{
			// Skipped while invalid, while the control rewrites the ranges itself, during an
			// external update, or during a mouse press.
			if (CurrentState.HasFlag(State.Invalid) || m_CollectionsSyncing != 0 ||
				CurrentState.HasFlag(State.ExternalUpdate) || CurrentState.HasFlag(State.MouseDown))
			{
				m_Log.Debug("SyncCollections() invalid state");
				return;
			}
			m_Log.Debug("SyncCollections() start");

			if (CurrentState.HasFlag(State.SyncOk))
			{
				CurrentState = Enum<State>.Flags.ClearFlag(CurrentState, State.SyncOk);
			}

			var leftPosition = 0;
			// For example, with ItemsSource [a,b,c,d,e], LeftRange [a,b] and RightRange [e], the
			// loops end with leftPosition 2 and rightPosition 3. MiddleRange becomes [c,d], and
			// the thumbs end up at 2 and 4.
			var rightPosition = ItemsSource.Count - 1;

			var leftEnumerator = LeftRange.GetEnumerator();
			// RightRange is walked backwards so that its last element is matched against the last
			// source item.
			var rightEnumerator = RightRange.Cast<object>().Reverse().GetEnumerator();

			while (leftEnumerator.MoveNext())
			{
				var current = leftEnumerator.Current;
				if (leftPosition < ItemsSource.Count && current.Equals(ItemsSource[leftPosition]))
				{
					leftPosition++;
				}
				else
				{
					m_Log.Debug("SyncCollections() left collection is not valid");
					m_Log.Debug("SyncCollections() end");
					return;
				}
			}

			while (rightEnumerator.MoveNext())
			{
				var current = rightEnumerator.Current;
				// The lower bound keeps the right list from claiming items already matched by the
				// left list; for 3 items with LeftRange holding all 3, any non-empty RightRange
				// fails.
				if (rightPosition >= leftPosition && current.Equals(ItemsSource[rightPosition]))
				{
					rightPosition--;
				}
				else
				{
					m_Log.Debug("SyncCollections() right collections is not valid");
					m_Log.Debug("SyncCollections() end");
					return;
				}
			}

			MiddleRange.Clear();
			if (Items != null)
			{
				// Filtering by index into Items relies on Items keeping the same order as
				// ItemsSource.
				Items.Cast<PositionedDataRef>()
					.Where((o, i) => i >= leftPosition && i < (rightPosition + 1))
					.ForEach(t => MiddleRange.Add(t.Value));
			}

			// SliderEdit keeps SliderValueChanged from rewriting the range lists that were just
			// validated.
			using (new SliderEdit(this))
			{
				LeftSlider.Value = leftPosition;
				// The right thumb sits one past the last middle index, the same exclusive bound
				// used in OnMiddleRangeChanged.
				RightSlider.Value = rightPosition + 1;
			}

			UpdatePositioning();

			if (!CurrentState.HasFlag(State.SyncOk))
			{
				CurrentState = Enum<State>.Flags.SetFlag(CurrentState, State.SyncOk);
			}

			m_Log.Debug("SyncCollections() end");
		}

		/// <summary>
		/// The sliders are enabled only when the state is valid, synced, not in an external update,
		/// and not read-only.
		/// </summary>
		private void UpdateIsEnabled()
		{
			var isEnabled = !CurrentState.HasFlag(State.Invalid) && CurrentState.HasFlag(State.SyncOk) &&
							!CurrentState.HasFlag(State.ExternalUpdate) && !IsReadOnly;
			LeftSlider.IsEnabled = RightSlider.IsEnabled = isEnabled;
		}

		private void CalculateElementWidth()
		{
			ElementWidth = 30;
			TotalWidth = ItemsSource != null && ItemsSource.Count != 0 ? ElementWidth * ItemsSource.Count : 0;
		}

		/// <summary>
		/// Rebuilds LeftRange from the items whose index is below the left thumb and marks each one
		/// Left. Slider values are doubles, so a value of 2.5 takes indices 0, 1 and 2.
		/// </summary>
		private void OnLeftRangeChanged()
		{
			if (CurrentState.HasFlag(State.Invalid))
			{
				m_Log.Debug("OnLeftRangeChanged() invalid state");
				return;
			}
			m_Log.Debug("OnLeftRangeChanged() start");

			using (new CollectionsSync(this))
			{
				LeftRange.Clear();
				if (Items != null)
				{
					Items
						.Cast<PositionedDataRef>()
						.Where((Item, Index) => Index < LeftSlider.Value)
						.ForEach(
							t =>
							{
								t.SetPosition(Position.Left);
								LeftRange.Add(t.Value);
							});
				}
			}
			m_Log.Debug("OnLeftRangeChanged() end");
		}

		/// <summary>
		/// Takes indices in [left, right), so with thumbs at 2 and 4 the middle holds indices 2 and
		/// 3.
		/// </summary>
		private void OnMiddleRangeChanged()
		{
			if (CurrentState.HasFlag(State.Invalid))
			{
				m_Log.Debug("OnMiddleRangeChanged() invalid state");
				return;
			}
			m_Log.Debug("OnMiddleRangeChanged() start");

			using (new CollectionsSync(this))
			{
				MiddleRange.Clear();
				if (Items != null)
				{
					Items
						.Cast<PositionedDataRef>()
						.Where((Item, Index) => Index >= LeftSlider.Value && Index < RightSlider.Value)
						.ForEach(
							t =>
							{
								t.SetPosition(Position.Middle);
								MiddleRange.Add(t.Value);
							});
				}
			}
			m_Log.Debug("OnMiddleRangeChanged() end");
		}

		/// <summary>
		/// Takes indices from the right thumb's value to the end of Items.
		/// </summary>
		private void OnRightRangeChanged()
		{
			if (CurrentState.HasFlag(State.Invalid))
			{
				m_Log.Debug("OnRightRangeChanged() invalid state");
				return;
			}
			m_Log.Debug("OnRightRangeChanged() start");

			using (new CollectionsSync(this))
			{
				RightRange.Clear();
				if (Items != null)
				{
					Items
						.Cast<PositionedDataRef>()
						.Where((Item, Index) => Index >= RightSlider.Value)
						.ForEach(
							t =>
							{
								t.SetPosition(Position.Right);
								RightRange.Add(t.Value);
							});
				}
			}
			m_Log.Debug("OnRightRangeChanged() end");
		}

		/// <summary>
		/// Reassigns every wrapper's Position from the current thumbs without touching the range
		/// lists; with 6 items and thumbs at 2 and 4 the result is L, L, M, M, R, R.
		/// </summary>
		private void UpdatePositioning()
		{
			m_Log.Debug("UpdatePositioning() start");
			if (Items != null)
			{
				foreach (var tuple in Items
					.Cast<PositionedDataRef>()
					.Select((Item, Index) => new { Item, Index }))
				{
					Position pos;
					if (tuple.Index < LeftSlider.Value)
					{
						pos = Position.Left;
					}
					else if (tuple.Index >= LeftSlider.Value && tuple.Index < RightSlider.Value)
					{
						pos = Position.Middle;
					}
					else
					{
						pos = Position.Right;
					}
					tuple.Item.SetPosition(pos);
				}
			}
			m_Log.Debug("UpdatePositioning() end");
		}

		/// <summary>
		/// Steps run in this order: subscribe, validate, set widths, reset the thumbs to the full
		/// span under SliderEdit, dispose the old mapper, build the new Items, then sync. The sync
		/// may then narrow the thumbs to match the existing range lists.
		/// </summary>
		private static void OnItemsSourceChanged(DependencyObject O,
			DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			var selector = O as RangeSelector;
			PropertyChangedEventArgs.HandleCollectionChanged(selector.OnItemsSourceChanged);
			selector.CheckIsValid();
			selector.CalculateElementWidth();
			using (new SliderEdit(selector))
			{
				selector.LeftSlider.Value = 0;
				// The right thumb is set to the item count, making every item Middle until the
				// sync runs.
				selector.RightSlider.Value = selector.ItemsSource != null ? selector.ItemsSource.Count : 0;
			}

			if (selector.Items is ObservableCollectionMapper<object>)
			{
				(selector.Items as ObservableCollectionMapper<object>).Dispose();
			}

			selector.Items = selector.ItemsSource == null
				? null
				: new ObservableCollectionMapper<object>(selector.ItemsSource, Obj => new PositionedDataRef(Obj));

			selector.SyncCollections();
		}

		/// <summary>
		/// Shared by the three range callbacks: subscribe to the new list, revalidate, then move
		/// the thumbs to match its contents.
		/// </summary>
		private static void OnLeftRangeChanged(DependencyObject O,
			DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			var selector = O as RangeSelector;
			PropertyChangedEventArgs.HandleCollectionChanged(selector.OnLeftRangeChanged);
			selector.CheckIsValid();
			selector.SyncCollections();
		}

		private static void OnMiddleRangeChanged(DependencyObject O,
			DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			var selector = O as RangeSelector;
			PropertyChangedEventArgs.HandleCollectionChanged(selector.OnMiddleRangeChanged);
			selector.CheckIsValid();
			selector.SyncCollections();
		}

		private static void OnRightRangeChanged(DependencyObject O,
			DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			var selector = O as RangeSelector;
			PropertyChangedEventArgs.HandleCollectionChanged(selector.OnRightRangeChanged);
			selector.CheckIsValid();
			selector.SyncCollections();
		}

		/// <summary>
		/// Read-only only affects slider enablement; the range lists can still be changed from
		/// outside.
		/// </summary>
		private static void OnIsReadOnlyChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
		{
			var selector = D as RangeSelector;
			selector.UpdateIsEnabled();
		}

		/// <summary>
		/// Logs the names of the set flags joined with "|", for example "Valid|SyncOk", then
		/// recomputes enablement, because every flag takes part in it.
		/// </summary>
		private static void OnStateChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			var selector = O as RangeSelector;
			var flags =
				string.Join("|",
					selector.CurrentState.GetType().GetEnumValues().Cast<Enum>().Where(selector.CurrentState.HasFlag));
			selector.m_Log.Debug("NewState: {0}", flags);
			selector.UpdateIsEnabled();
		}

		/// <summary>
		/// Scope guard: the constructor increments the counter and Dispose decrements it, so using
		/// blocks can nest and the counter returns to zero even if the body throws.
		/// </summary>
		private class SliderEdit : IDisposable
		{
			private readonly RangeSelector m_Selector;

			public SliderEdit(RangeSelector Selector)
			{
				Argument.IsNotNull("Selector", Selector);
				m_Selector = Selector;
				Interlocked.Increment(ref m_Selector.m_SliderValueChanging);
			}

			public void Dispose()
			{
				Interlocked.Decrement(ref m_Selector.m_SliderValueChanging);
			}
		}

		/// <summary>
		/// The same guard pattern as SliderEdit, applied to m_CollectionsSyncing while the control
		/// rewrites a range list.
		/// </summary>
		private class CollectionsSync : IDisposable
		{
			private readonly RangeSelector m_Selector;

			public CollectionsSync(RangeSelector Selector)
			{
				Argument.IsNotNull("Selector", Selector);
				m_Selector = Selector;
				Interlocked.Increment(ref m_Selector.m_CollectionsSyncing);
			}

			public void Dispose()
			{
				Interlocked.Decrement(ref m_Selector.m_CollectionsSyncing);
			}
		}

		/// <summary>
		/// Wraps one source object, exposed as Value, together with its current Position.
		/// </summary>
		private class PositionedDataRef : DataRefBase<object>
		{
			private readonly object m_Data;
			private Position m_Position;

			public PositionedDataRef(object Item)
			{
				m_Data = Item;
			}

			protected override object Data
			{
				get { return m_Data; }
			}

			public object Value
			{
				get { return Data; }
			}

			public Position Position
			{
				get { return m_Position; }
			}

			/// <summary>
			/// Calls NotifyPropertyChanged for "Position" on every call, even when the value is
			/// unchanged.
			/// </summary>
			public void SetPosition(Position Position)
			{
				m_Position = Position;
				NotifyPropertyChanged("Position");
			}
		}
	}
}
