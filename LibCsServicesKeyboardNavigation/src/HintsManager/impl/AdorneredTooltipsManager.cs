using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Catel;
using Catel.MVVM.Views;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using LibCommonCs.Observable;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;
using LibCsServices.ScreenNavigation;
using UserControl = System.Windows.Controls.UserControl;

namespace LibCsServices.KeyboardNavigation.HintsManager.impl
{
	internal partial class AdorneredTooltipsManager : ObservableObject, IAdorneredTooltipsManagerWithNavigation, IAdorneredTooltipsManager
	{
		private readonly IHintsProvider m_HintsProvider;
		private readonly IAdorneredTooltipService m_AdorneredTooltipService;
		private readonly ILog m_Log;
		private IScreenNavigationService m_ScreenNavigationService;

		public AdorneredTooltipsManager(IHintsProvider HintsProviderProvider, IAdorneredTooltipService AdorneredTooltipService, ILog Log)
		{
			Argument.IsNotNull("Log", Log);

			Argument.IsNotNull("HintsProviderProvider", HintsProviderProvider);
			Argument.IsNotNull("AdorneredTooltipService", AdorneredTooltipService);

			m_Log = Log;
			m_HintsProvider = HintsProviderProvider;
			m_AdorneredTooltipService = AdorneredTooltipService;

			IsEnabled = true;
		}

		#region Implementation of IAdorneredTooltipsManagerHotKeys

		/// <summary>
		/// Gets if modal persistent hints should be visible.
		/// </summary>
		/// <returns>True if persistent hints should be visible, <i>false</i> otherwise</returns>
		public bool IsModalPersistentHintsVisible { get { return IsModalOpened; } }

		/// <summary>
		/// Gets if persistent hint should be visible.
		/// </summary>
		/// <returns>True if persistent hints should be visible, <i>false</i> otherwise</returns>
		public bool IsPersistentHintsVisible { get { return !IsModalOpened; } }

		/// <summary>
		/// Gets if modal hints (not persistent) should be visible.
		/// </summary>
		/// <returns>True if hints should be visible, <i>false</i> otherwise</returns>
		public bool IsModalHintsVisible { get { return IsEnabled && IsModalOpened; } }

		/// <summary>
		/// Gets if hints (not persistent) should be visible.
		/// </summary>
		/// <returns>True if hints should be visible, <i>false</i> otherwise</returns>
		public bool IsHintsVisible { get { return IsEnabled && !IsModalOpened; } }

		/// <summary>
		/// Gets if this manager currently works.
		/// </summary>
		public bool IsEnabled { get; private set; }
		public bool IsModalOpened { get; private set; }


		public void SetScreenNavigation(IScreenNavigationService ScreenNavigation)
		{
			Argument.IsNotNull("ScreenNavigation", ScreenNavigation);

			ResetScreenNavigation();

			m_ScreenNavigationService = ScreenNavigation;
			m_ScreenNavigationService.ModalOpened += OnModalScreenOpened;
			m_ScreenNavigationService.ModalClosed += OnModalScreenClosed;
			SetModalState(m_ScreenNavigationService.ModalItem != null);
		}


		public void ResetScreenNavigation()
		{
			if (m_ScreenNavigationService == null)
			{
				return;
			}

			m_ScreenNavigationService.ModalOpened -= OnModalScreenOpened; 
			m_ScreenNavigationService.ModalClosed -= OnModalScreenClosed; 
			m_ScreenNavigationService = null;
			SetModalState(false);
		}

		#endregion

		#region Implementation of IAdorneredTooltipsManagerHotKeys

		/// <summary>
		/// Visualize all non-dynamic hints for a certain user control.
		/// </summary>
		/// <param name="NavigationHostElement"></param>
		public void AddAllHintsForUserControl(IGkUiNavigationHostElement NavigationHostElement)
		{
			var Hints = m_HintsProvider.GetHintsFor(NavigationHostElement);
			if (Hints == null)
			{
				return;
			}

			foreach (var Hint in Hints)
			{
				if (Hint.IsDynamic)
				{
					continue;
				}

				AddAdorneredHint(NavigationHostElement, Hint);
			}
		}

		/// <summary>
		/// Add a certain hint into a certain user control.
		/// Control name will be searched automatically. If the user control contains <see cref="IFindByNameSupport"/> interface (or contains <see cref="UserControl"/>),
		/// <see cref="IFindByNameSupport.FindByName"/> will be called. If the previous attempt failed, try to search with visual tree.
		/// </summary>
		/// <param name="NavigationHostElement"></param>
		/// <param name="ControlName">Name of the control according to which the hint will be added</param>
		public void AddHintForControl(IGkUiNavigationHostElement NavigationHostElement, string ControlName)
		{
			var Hints = m_HintsProvider.GetHintsFor(NavigationHostElement);
			if (Hints == null)
			{
				return;
			}

			foreach (var Hint in Hints)
			{
				if (Hint.ControlName == ControlName)
				{
					AddAdorneredHint(NavigationHostElement, Hint);
					return;
				}
			}
		}

		/// <summary>
		/// Enable (but NOT make visibles) hints.
		/// </summary>
		public void Enable()
		{
			IsEnabled = true;
			RaisePropertyChanged("IsHintsVisible");
			RaisePropertyChanged("IsModalHintsVisible");
		}

		/// <summary>
		/// Disable (but NOT make invisibles) hints.
		/// </summary>
		public void Disable()
		{
			IsEnabled = false;
			RaisePropertyChanged("IsHintsVisible");
			RaisePropertyChanged("IsModalHintsVisible");
		}
		#endregion

		private FrameworkElement FindElement(IUserControl UserControl, IHint Hint)
		{
			var FindByNameSupport = UserControl as IFindByNameSupport;

			if (FindByNameSupport != null)
			{
				var Result = FindByNameSupport.FindByName(Hint.ControlName);

				if (Result != null)
				{
					if (Logs.IsTrace(m_Log))
					{
						Logs.Trace(m_Log, "Control  \"{0}\" found by IFindByNameSupport.FindByName", Hint.ControlName);
					}
					return Result;
				}
			}

			var UserCtrl = UserControl as UserControl;

			if (UserCtrl != null)
			{
				var Result = UserCtrl.FindName(Hint.ControlName) as FrameworkElement;

				if (Result != null)
				{
					if (Logs.IsTrace(m_Log))
					{
						Logs.Trace(m_Log, "Control  \"{0}\" found by UserControl.FindName", Hint.ControlName);
					}
					return Result;
				}
			}

			Logs.Warning(m_Log, "Searching control \"{0}\" with visual tree", Hint.ControlName);
			return UiHelper.FindVisualChild(UserControl as DependencyObject, Hint.ControlName);
		}


		private bool AddAdorneredHint(IGkUiNavigationHostElement NavigationHostElement, IHint Hint)
		{
			if (!NavigationHostElement.IsHintsVisible)
			{
				return false;
			}
			
			var AdornedElement = FindElement(NavigationHostElement, Hint);

			if (AdornedElement == null)
			{
				Logs.Warning(m_Log, "Control \"{0}\" for hint \"{1}\" not found", Hint.ControlName, Hint.Text);
				return false;
			}

			var ElementBase = AdornedElement as IGkUiElement;
			if (ElementBase != null && !ElementBase.IsHintsVisible)
			{
				return false;
			}

			var IsModal = GetIsModal(NavigationHostElement);
			SetHintContent(Hint, AdornedElement, IsModal);
			return true;
		}

		private void SetHintContent(IHint Hint, FrameworkElement AdornedElement, bool? IsModal)
		{
			Logs.Debug(m_Log, "Adding hint: {0}, isModal = {1}, element = {2}", 
				Hint.Text, !IsModal.HasValue ? "NULL" : IsModal.ToString(), AdornedElement.Name);

			if (m_ScreenNavigationService == null || m_ScreenNavigationService.IsDisposed.GetVal())
			{
				return;
			}

			m_AdorneredTooltipService.SetHint(AdornedElement, Hint);

			if (!IsModal.HasValue)
			{
				var CurrentScreen = m_ScreenNavigationService.CurrentItem.Screen;
				IsModal = UiHelper.FindVisualParent(AdornedElement, fe => fe.DataContext == CurrentScreen)
				                  == null;
			}

			string BindingName;
			if (IsModal.GetValueOrDefault())
			{
				BindingName = Hint.IsPersistent ? "IsModalPersistentHintsVisible" : "IsModalHintsVisible";
			}
			else
			{
				BindingName = Hint.IsPersistent ? "IsPersistentHintsVisible" : "IsHintsVisible";
			}

			var Binding = BindingCreator.CreateBinding(BindingName, this);

			m_AdorneredTooltipService.SetIsVisibleBinding(AdornedElement, Binding);

		}

		private static string GetName(FrameworkElement Element)
		{
			return String.Format("(Name:[{0}] UID:[{1}] Content:[{2}])", Element.Name, Element.Uid,
				Element is ContentControl ? ((ContentControl) Element).Content : "!(Element is ContentControl)");
		}



		#region Managing sceen navigation

		private void OnModalScreenOpened(object Sender, EventArgs Args)
		{
			SetModalState(true);
		}


		private void OnModalScreenClosed(object Sender, EventArgs Args)
		{
			SetModalState(false);
		}

		private void SetModalState(bool IsModalOpened)
		{
			if (this.IsModalOpened != IsModalOpened)
			{
				this.IsModalOpened = IsModalOpened;
				RaisePropertyChanged("IsHintsVisible");
				RaisePropertyChanged("IsModalHintsVisible");
				RaisePropertyChanged("IsPersistentHintsVisible");
				RaisePropertyChanged("IsModalPersistentHintsVisible");
			}
		}
		#endregion
	}
}
