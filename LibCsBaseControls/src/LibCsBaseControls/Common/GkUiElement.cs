/*
 * Base user control that links itself into a tree of IGkUiElement hosts and keeps its view model
 * in step with its activity and visibility. On load it asks the visual tree helper for an ancestor
 * that is a host controller and registers with it as a child. On unload it leaves that parent and
 * forgets its own children. Active state flows down the child tree through SetIsActive, optionally
 * filtered per child, and UpdateFocus walks the same tree. Visibility changes initialize or
 * deinitialize the view model at once, but the combined visibility is reported later at Loaded
 * dispatcher priority.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Linq;
using System.Windows.Threading;
using CoreCli.Log;
using CoreCs.Containers;
using CoreCs.Values.common.Value;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using Catel.MVVM.Views;
using Catel.Windows.Controls;
using Catel.IoC;
using LibCsMvvm.ViewModels;

namespace LibCsBaseControls.Common
{
	public class GkUiElement : UserControl, IGkUiElementsHostController, IGkUiElementActiveController, IVisibilityTracker
	{
		private const Visibility m_HiddenVisibility = Visibility.Hidden;
		/// <summary>
		/// Read once in the static constructor. In design mode the static services and logs are
		/// never resolved, and the instance constructor skips all of its setup.
		/// </summary>
		private static readonly bool m_IsInDesignMode;

		private readonly IList<IGkUiElement> m_Childrens = new List<IGkUiElement>();
		private IGkUiElementsHostController m_ParentElement;
		private readonly DateTime m_CtrStart;
		/// <summary>
		/// Visibility saved by Hide and put back by Restore. It holds the enum default, Visible,
		/// until Hide first runs.
		/// </summary>
		private Visibility m_PrevVisibility;
		private readonly DispatcherEditableValue<bool> m_IsElementVisible = new DispatcherEditableValue<bool>();
		private bool m_IsHidingEnabled;
		private string m_NameForLog;
		private readonly IVisualTreeHelper m_TreeHelper;

		protected readonly DispatcherEditableValue<bool> m_IsActive = new DispatcherEditableValue<bool>();

		private static IPerformanceTracker m_PerformanceTracker;
		protected static IVisualTreeHelper m_VisualTreeHelper;
		private static ILog m_Log;
		private static ILog m_VisualTreeLog;
		private static ILog m_RenderLog;
		private static ILog m_LoadedLog;
		private static ILog m_ChildsInfoLog;
		public static readonly DependencyProperty IsHintsVisibleProperty;

		private bool m_Loaded;
		/// <summary>
		/// Filter stored by the filtered SetIsActive overload and reused when children are added or
		/// removed later. Null means each child simply follows this element's state.
		/// </summary>
		private Func<IGkUiElement, bool> m_ChildCanBeActive;
		/// <summary>
		/// True from a visibility change until the queued OnIsVisibleWithChildrensChanged runs.
		/// While it is set, OnViewModelChanged does not report visibility-with-children early.
		/// </summary>
		private bool m_IsVisibleWithChildrensChanging ;

		static GkUiElement()
		{
			IsHintsVisibleProperty =
				DependencyProperty.Register("IsHintsVisible", typeof(bool), typeof(GkUiElement), new PropertyMetadata(true));
			m_IsInDesignMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());
			if (IsInDesignMode())
			{
				return;
			}
			InitStatic();
		}

		protected static bool IsInDesignMode()
		{
			return m_IsInDesignMode;
		}

		public GkUiElement()
		{
			if (IsInDesignMode())
			{
				return;
			}
			m_NameForLog = FormatNameForLog((FrameworkElement)this);
			// Start time for the render and loaded timings, which both measure from construction.
			m_CtrStart = DateTime.Now;
			// Queued at Render priority, so TraceRendered measures how long after construction the
			// dispatcher reached render-priority work.
			Dispatcher.BeginInvoke(DispatcherPriority.Render, new Action(TraceRendered));
			DataContextChanged += OnDataContextChanged;
		    Logs.Debug(m_Log,"Constructed, type: {0}", GetNameForLog());
			IsVisibleChanged += OnIsVisibleChanged;
			// Seeds the value, because IsVisibleChanged only reports changes that happen later.
			m_IsElementVisible.Value = IsVisible;
		}

		public GkUiElement(IVisualTreeHelper TreeHelper) : this()
		{
			// Set after the parameterless constructor has run. RegisterInParentElement prefers
			// this helper and falls back to the static one when it is null.
			m_TreeHelper = TreeHelper;
		}

		public IGkUiElement ParentElement
		{
			get
			{
				return m_ParentElement;
			}
		}

		public IList<IGkUiElement> ChildrenElements
		{
			get
			{
				return m_Childrens;
			}
		}

		public IValue<bool> IsActive { get { return m_IsActive; } }
		public IValue<bool> IsElementVisible { get { return m_IsElementVisible; } }

		public bool IsHintsVisible
		{
			get
			{
				return (bool)GetValue(IsHintsVisibleProperty);
			}
			set
			{
				SetValue(IsHintsVisibleProperty, value);
			}
		}

		public bool IsHidingEnabled
		{
			get
			{
				return m_IsHidingEnabled;
			}
			set
			{
				m_IsHidingEnabled = value;
				// Before initialization nothing happens here, because OnInitialized applies the
				// same steps, so a value set in markup is still honoured.
				if (IsInitialized)
				{
					if (m_IsHidingEnabled)
					{
						// Enabling hides the element now if it has no view model, and queues
						// Restore at Loaded priority to bring back the saved visibility once
						// loading work has run.
						Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(Restore));
					}
					ProcessHiding();
				}
			}
		}

		protected static IVisualTreeHelper VisualTreeHelper
		{
			get
			{
				return m_VisualTreeHelper;
			}
		}

		public event EventHandler IsVisibleWithChildrensChanged;

		public bool UpdateFocus(RefreshFocusArg Args)
		{
		    Logs.Debug(m_Log,"UpdateFocus()");
			// Only an active element calls its hook and its view model. The children are visited
			// either way, and only the active ones are asked.
			if (IsActive.Value)
			{
				OnUpdateFocus(Args);
				RefreshFocusFromViewModel(this, Args);
			}
			foreach (var child in m_Childrens)
			{
				if (child.IsActive.Value)
				{
					child.UpdateFocus(Args);
				}
			}
		    Logs.Debug(m_Log,"UpdateFocus() result: {0}", Args.IsFocused);
			// Args is shared by the whole walk, so the result reflects whatever the visited
			// elements left in IsFocused.
			return Args.IsFocused;
		}

		private bool RefreshFocusFromViewModel(IGkUiElement ElementToRequest, RefreshFocusArg Args)
		{
		    Logs.Debug(m_Log,"DoUpdateFocus() - {0}", FormatNameForLog(ElementToRequest));
			// Each null or non-matching case returns false without touching Args.
			if (ElementToRequest == null)
			{
			    Logs.Debug(m_Log,"GkUiElement is null");
				return false;
			}
			if (ElementToRequest.ViewModel == null)
			{
			    Logs.Debug(m_Log,"ViewModel is null");
				return false;
			}
			var viewModel = ElementToRequest.ViewModel as IGkUiElementViewModelBase;
			if (viewModel == null)
			{
			    Logs.Debug(m_Log,"Not a GkViewModelBase. Type: {0}", ElementToRequest.ViewModel.GetType());
				return false;
			}
		    
            viewModel.RefreshFocus(Args);
			return Args.IsFocused;
		}

		public void SetIsActive(bool IsActive)
		{
			SetIsActive(IsActive, Element => true);
			// The accept-all filter applies to this call only. Clearing it afterwards makes later
			// AddChildren and RemoveChildren use the plain overload for children.
			m_ChildCanBeActive = null;
		}

		public void SetIsActive(bool IsActive, Func<IGkUiElement, bool> ChildCanBeActive)
		{
			// Stored before recursing so that children added later are filtered the same way.
			m_ChildCanBeActive = ChildCanBeActive;
			m_IsActive.Value = IsActive;
			var gkViewModel = ViewModel as IGkUiElementViewModelBase;
			if (gkViewModel != null)
			{
				gkViewModel.SetIsControlActive(IsActive);
			}
			// ToList walks a fixed copy of the child list. Example: activating with a filter that
			// rejects child B still visits every child, but B gets SetIsActive(false), which
			// clears B's own filter and deactivates its whole subtree.
			foreach (var activeController in ChildrenElements.Where(Element => Element is IGkUiElementActiveController).Cast<IGkUiElementActiveController>().ToList())
			{
				if (ChildCanBeActive(activeController))
				{
					activeController.SetIsActive(IsActive, ChildCanBeActive);
				}
				else
				{
					activeController.SetIsActive(false);
				}
			}
		}

		private void SetChildIsActive(IGkUiElement Element, bool IsActive)
		{
			var activeController = Element as IGkUiElementActiveController;
			if (activeController == null)
			{
				return;
			}
			// Applies the same rule as the filtered SetIsActive, but to one child. With no stored
			// filter, the child simply takes the given state.
			if (m_ChildCanBeActive == null)
			{
				activeController.SetIsActive(IsActive);
			}
			else if (m_ChildCanBeActive(activeController))
			{
				activeController.SetIsActive(IsActive, m_ChildCanBeActive);
			}
			else
			{
				activeController.SetIsActive(false);
			}
		}

		public void AddChildren(IGkUiElement ChildrenElement)
		{
			// A duplicate is only logged and is then added again, so the list can hold it twice.
			// RemoveChildren removes one occurrence per call.
			if (m_Childrens.Contains(ChildrenElement) && Logs.IsWarning(m_ChildsInfoLog))
			{
				Logs.Warning(m_ChildsInfoLog, "Children already exist: {0}", FormatNameForLog(ChildrenElement));
			}
			m_Childrens.Add(ChildrenElement);
			// A new child takes on this element's current active state.
			SetChildIsActive(ChildrenElement, IsActive.Value);
			Logs.Debug(m_ChildsInfoLog, "Children added: {0}", FormatNameForLog(ChildrenElement));
		}

		public void RemoveChildren(IGkUiElement ChildrenElement)
		{
			m_Childrens.Remove(ChildrenElement);
			// Only an active parent deactivates the removed child, and every branch of
			// SetChildIsActive then passes false.
			if (IsActive.Value)
			{
				SetChildIsActive(ChildrenElement, false);
			}
			Logs.Debug(m_ChildsInfoLog, "Children removed: {0}", FormatNameForLog(ChildrenElement));
		}

		protected override void OnInitialized(EventArgs e)
		{
			base.OnInitialized(e);
			// Recomputed because the constructor ran before markup applied Name.
			m_NameForLog = FormatNameForLog((FrameworkElement)this);
			if (IsHidingEnabled)
			{
				Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(Restore));
			}
			ProcessHiding();
		}

		protected static string FormatNameForLog(IGkUiElement Element)
		{
			// An IGkUiElement that is not a FrameworkElement is formatted as a null element.
			return FormatNameForLog(Element as FrameworkElement);
		}

		protected static string FormatNameForLog(FrameworkElement Element)
		{
			if (Element == null)
			{
				return "<Element is null>";
			}
			var name = Element.Name ?? "";
			return FormatNameForObject(Element, name);
		}

		private static string FormatNameForObject(object Element, string ElementName)
		{
			if (!string.IsNullOrEmpty(ElementName))
			{
				// Example: a control named Main gives "Type('Main'#hash)" and an unnamed one gives
				// "Type(#hash)". The hash tells instances of one type apart.
				return string.Format("{1}('{0}'#{2})", ElementName, Element.GetType(), Element.GetHashCode());
			}
			else
			{
				return string.Format("{0}(#{1})", Element.GetType(), Element.GetHashCode());
			}
		}

	    protected override void OnLoaded(EventArgs E)
	    {
	        // A second Loaded without an Unloaded in between only reaches the base class, so the
	        // element registers with its parent once.
	        if (m_Loaded)
	        {
                Logs.Debug(m_Log, "Ignoring load event, type: {0}", GetNameForLog());
	            base.OnLoaded(E);
	            return;
	        }
	        RegisterInParentElement();
	        m_Loaded = true;
	        base.OnLoaded(E);
	        Logs.Debug(m_Log, "Loaded, type: {0}", GetNameForLog());
	    }

		protected override void OnUnloaded(EventArgs e)
		{
			base.OnUnloaded(e);
		    // An Unloaded with no handled Loaded before it is passed to the base class only.
		    if (!m_Loaded)
		    {
                Logs.Debug(m_Log, "Ignoring unload event, type: {0}", GetNameForLog());
		        return;
		    }
			UnregisterFromParentElement();
			// Children are dropped here without being notified.
			m_Childrens.Clear();
		    m_Loaded = false;
            Logs.Debug(m_Log, "Unloaded, type: {0}", GetNameForLog());
		}

		protected override void OnViewModelChanged()
		{
		    Logs.Debug(m_Log, "ViewModelChanged to {0}, type: {1}", ViewModel == null ? "null" : "not null",
		        GetNameForLog());
			var gkViewModel = ViewModel as IGkUiElementViewModelBase;
			if (gkViewModel != null)
			{
				// Brings a newly attached view model in line with the control's active state. It
				// initializes or deinitializes the view model only when the view model's own
				// IsVisible disagrees with the control.
				gkViewModel.SetIsControlActive(IsActive.Value);
				if (IsVisible != gkViewModel.IsVisible)
				{
					if (IsVisible)
					{
						gkViewModel.InitializeOnVisible();
					}
					else
					{
						gkViewModel.DeInitializeOnInvisible();
					}
				}
				// While a deferred visibility report is pending, that report delivers the value
				// instead.
				if (!m_IsVisibleWithChildrensChanging)
				gkViewModel.SetIsVisibleWithChildrens(IsVisible);
			}
			base.OnViewModelChanged();
		}

		protected virtual void OnVisibleAfterLoad()
		{
		    Logs.Debug(m_LoadedLog, "[GkControl: Dispatcher.Loaded in {0}ms, type: {1}", (DateTime.Now-m_CtrStart).TotalMilliseconds,GetNameForLog());
		}

		protected virtual void OnDataContextChanged(object Sender, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
		    Logs.Debug(m_Log, "OnDataContextChanged - Old: {0}, New: {1}, type: {2}", PropertyChangedEventArgs.OldValue, PropertyChangedEventArgs.NewValue, GetNameForLog());
		}

		protected string GetNameForLog()
		{
			return m_NameForLog;
		}

		protected virtual void OnIsVisibleChanged()
		{
		}

		private void ProcessHiding()
		{
			if (!IsHidingEnabled)
			{
				return;
			}
			if (ViewModel == null)
			{
				Hide();
			}
		}

		private void OnIsVisibleChanged(object Sender, DependencyPropertyChangedEventArgs ChangedEventArgs)
		{
		    Logs.Debug(m_Log, "OnIsVisibleChanged: {0}: {1}", Sender, IsVisible);
			// Updated before the hook runs, so overrides already see the new value.
			m_IsElementVisible.Value = IsVisible;
			OnIsVisibleChanged();
			// The combined report is queued at Loaded priority and the flag marks it as pending.
			// Both run on the dispatcher thread, so the flag is set before the queued call can
			// clear it.
			Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(OnIsVisibleWithChildrensChanged));
		    m_IsVisibleWithChildrensChanging = true;
			var gkViewModel = ViewModel as IGkUiElementViewModelBase;
			if (gkViewModel != null)
			{
				if (IsVisible)
				{
					gkViewModel.InitializeOnVisible();
				}
				else
				{
					gkViewModel.DeInitializeOnInvisible();
				}
			}
		}

		private void OnIsVisibleWithChildrensChanged()
		{
		    Logs.Debug(m_Log, "OnIsVisibleWithChildrensChanged: {0}: {1}", this, IsVisible);
		    // Reports IsVisible as it is when this runs. That can differ from the value that
		    // queued the call if visibility toggled again in between.
		    m_IsVisibleWithChildrensChanging = false;
			var gkViewModel = ViewModel as IGkUiElementViewModelBase;
			if (gkViewModel != null)
			{
				gkViewModel.SetIsVisibleWithChildrens(IsVisible);
			}
			var handler = IsVisibleWithChildrensChanged;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		protected virtual void OnUpdateFocus(RefreshFocusArg Args)
		{
		}

		private void Restore()
		{
			// Acts only while the element is still hidden, so a visibility set elsewhere in the
			// meantime is kept. If Hide never ran, the saved value is the default, Visible.
			if (Visibility == m_HiddenVisibility)
			{
				Visibility = m_PrevVisibility;
				if (Visibility == Visibility.Visible)
				{
					// OnVisibleAfterLoad logs the time since construction.
					OnVisibleAfterLoad();
				}
			}
		}

		private void Hide()
		{
			// The guard stops repeated Hide calls from saving Hidden as the previous visibility.
			if (Visibility != m_HiddenVisibility)
			{
				m_PrevVisibility = Visibility;
				Visibility = Visibility.Hidden;
			}
		}

		private void TraceRendered()
		{
			double renderTimeInMs;
			var t = DateTime.Now - m_CtrStart;
			renderTimeInMs = t.TotalMilliseconds;
		    Logs.Debug(m_RenderLog, "[GkControl: Dispatcher.Render in {0}ms, type: {1}",renderTimeInMs, GetNameForLog());
			// The performance tracker comes from InitStatic. This callback is queued only outside
			// design mode, when InitStatic has run.
			m_PerformanceTracker.TraceRenderTime(GetType(),renderTimeInMs);
		}

		private void RegisterInParentElement()
		{
			// The host found here is told to add this element, and it is remembered so
			// UnregisterFromParentElement can remove it later.
			var pElement = (m_TreeHelper ?? VisualTreeHelper).FindVisualParent<IGkUiElementsHostController>(this);
			var parentElement = pElement;
			if (parentElement == null)
			{
                Logs.Debug(m_Log,"RegisterInParentElement() - Parent not found. Type: {0}",GetNameForLog());
				return;
			}
			m_ParentElement = parentElement;
			parentElement.AddChildren(this);
		    Logs.Debug(m_Log, "ParentElement set: {0}, Type: {1}", ParentElement, GetNameForLog());
		}

		private void UnregisterFromParentElement()
		{
			if (ParentElement == null)
			{
				Logs.Debug(m_Log, "UnregisterFromParentElement() - Parent is null. Type: {0}",GetNameForLog());
				return;
			}
			Logs.Debug(m_Log,"ParentElement reset: {0}, Type: {1}", ParentElement, GetNameForLog());
			m_ParentElement.RemoveChildren(this);
			// Cleared so that a later load registers afresh.
			m_ParentElement = null;
		}

		private static void InitStatic()
		{
			// Runs once from the static constructor, outside design mode. The tracker, logs and
			// tree helper resolved here are shared by every instance.
			m_PerformanceTracker = IoC.Instance.ResolveType<IPerformanceTracker>();
			m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Controls.GkUiElement");
			m_VisualTreeLog = m_Log.DuplicateAdd("VisualTree");
			m_RenderLog = m_Log.DuplicateAdd("Render");
			m_LoadedLog = m_Log.DuplicateAdd("Loaded");
			m_ChildsInfoLog = m_Log.DuplicateAdd("ChildsInfo");
			m_VisualTreeHelper = IoC.Instance.ResolveType<IVisualTreeHelper>();
		}
	}
}
