/*
 * A GkUiElement that adds a NavigationTag dependency property. It also has protected helpers that
 * register the element as a control or popup with the controls registry and add hints through the
 * adorner tooltip manager. Both services live in static fields that InitStatic fills with
 * TryResolveType outside design mode. Each helper resolves its service again while the field is
 * null, does nothing if it stays null, and otherwise passes this element on.
 */
using System.ComponentModel;
using System.Windows;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using CoreCs.Containers;
using Catel.IoC;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;

namespace LibCsBaseControls.Common
{
	public class RegisterableGkControl : GkUiElement, IGkUiNavigationHostElement
	{
		public static readonly DependencyProperty NavigationTagProperty;
		private static IAdorneredTooltipsManager m_AdorneredTooltipsManager;
		private static IGkControlsRegistry m_GkControlsRegistry;
		static RegisterableGkControl()
		{
			NavigationTagProperty =
				DependencyProperty.Register("NavigationTag", typeof(object), typeof(RegisterableGkControl),
					new PropertyMetadata((object)null));
			if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
			{
				return;
			}
			InitStatic();
		}

		/// <summary>
		/// Hands an injected visual tree helper to the base class, which uses it to look up the
		/// parent.
		/// </summary>
		public RegisterableGkControl(IVisualTreeHelper TreeHelper) : base(TreeHelper) {}

		public RegisterableGkControl()
		{
			DesignerProperties.GetIsInDesignMode(this);
		}

		public object NavigationTag
		{
			get
			{
				return GetValue(NavigationTagProperty);
			}
			set
			{
				SetValue(NavigationTagProperty, value);
			}
		}

		/// <summary>
		/// None of these helpers runs on its own: derived controls call them themselves.
		/// </summary>
		protected void RegisterControlInstance()
		{
			RegisterControl(this);
		}

		protected void UnRegisterControlInstance()
		{
			UnRegisterControl(this);
		}

		protected void RegisterPopupInstance()
		{
			RegisterPopup(this);
		}

		protected void UnRegisterPopupInstance()
		{
			UnRegisterPopup(this);
		}

		protected void UpdateHints()
		{
			AddAllHintsForUserControl(this);
		}

		protected void AddHint(string ControlName)
		{
			AddHintsForControl(this, ControlName);
		}

		private static void RegisterControl(IGkUiNavigationHostElement NavigationHostElement)
		{
			// Resolving again while the field is null lets the call work once the registry is in
			// the container, even if it was absent at static initialization. Without a registry
			// the call silently does nothing.
			UpdateGcControlRegistryReference();
			if (m_GkControlsRegistry != null)
			{
				m_GkControlsRegistry.RegisterControl(NavigationHostElement);
			}
		}

		private static void UnRegisterControl(IGkUiNavigationHostElement NavigationHostElement)
		{
			UpdateGcControlRegistryReference();
			if (m_GkControlsRegistry != null)
			{
				m_GkControlsRegistry.UnRegisterControl(NavigationHostElement);
			}
		}

		private static void RegisterPopup(IGkUiNavigationHostElement NavigationHostElement)
		{
			UpdateGcControlRegistryReference();
			if (m_GkControlsRegistry != null)
			{
				m_GkControlsRegistry.RegisterPopup(NavigationHostElement);
			}
		}

		private static void UnRegisterPopup(IGkUiNavigationHostElement NavigationHostElement)
		{
			UpdateGcControlRegistryReference();
			if (m_GkControlsRegistry != null)
			{
				m_GkControlsRegistry.UnRegisterPopup(NavigationHostElement);
			}
		}

		private static void AddAllHintsForUserControl(IGkUiNavigationHostElement NavigationHostElement)
		{
			UpdateToolTipsManagerReference();
			if (m_AdorneredTooltipsManager != null)
			{
				m_AdorneredTooltipsManager.AddAllHintsForUserControl(NavigationHostElement);
			}
		}

		private static void AddHintsForControl(IGkUiNavigationHostElement NavigationHostElement, string ControlName)
		{
			UpdateToolTipsManagerReference();
			if (m_AdorneredTooltipsManager != null)
			{
				m_AdorneredTooltipsManager.AddHintForControl(NavigationHostElement, ControlName);
			}
		}

		private static void UpdateToolTipsManagerReference()
		{
			// Once a service is found, the reference is kept for the process and never resolved
			// again.
			if (m_AdorneredTooltipsManager == null)
			{
				m_AdorneredTooltipsManager = IoC.Instance.TryResolveType<IAdorneredTooltipsManager>();
			}
		}

		private static void UpdateGcControlRegistryReference()
		{
			if (m_GkControlsRegistry == null)
			{
				m_GkControlsRegistry = IoC.Instance.TryResolveType<IGkControlsRegistry>();
			}
		}

		private static void InitStatic()
		{
			// TryResolveType leaves a field null when nothing is registered, so the static
			// constructor does not fail for a missing service.
			m_AdorneredTooltipsManager = IoC.Instance.TryResolveType<IAdorneredTooltipsManager>();
			m_GkControlsRegistry = IoC.Instance.TryResolveType<IGkControlsRegistry>();
		}
	}
}
