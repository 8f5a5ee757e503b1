/*
 * Shows the working screen (GasKitUI's WorkView binds Content to WorkViewModel.CurrentScreen); the
 * screen's view comes from the data templates of the application. A screen opened in the Modal
 * position is laid over the screen beneath it, which stays in place and gets its view back when the
 * modal screen closes. Views of screens that can be cached (IScreen.CanCache) are kept until
 * ResetCachedScreens. As the IFocusRestorationService of the work area it restores the focus of the
 * topmost screen control.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using LibCsBaseControls.Common;
using LibCsMvvm;
using LibCsServices.ScreenNavigation;

namespace LibCsControls
{
	public class ModalContentPresenter : Decorator, IFocusRestorationService
	{
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(
			"Content", typeof(object), typeof(ModalContentPresenter), new PropertyMetadata(null, OnContentChanged));

		private readonly Grid m_Layers = new Grid();
		private readonly Dictionary<object, System.Windows.Controls.ContentPresenter> m_Cached =
			new Dictionary<object, System.Windows.Controls.ContentPresenter>();
		private System.Windows.Controls.ContentPresenter m_Main;
		private System.Windows.Controls.ContentPresenter m_Modal;

		public ModalContentPresenter()
		{
			Child = m_Layers;
		}

		public object Content
		{
			get { return GetValue(ContentProperty); }
			set { SetValue(ContentProperty, value); }
		}

		/// <summary>Drops the kept views of cached screens; the one shown stays.</summary>
		public void ResetCachedScreens()
		{
			foreach (var presenter in m_Cached.Values)
			{
				if (presenter != m_Main && presenter != m_Modal)
					m_Layers.Children.Remove(presenter);
			}
			m_Cached.Clear();
		}

		public bool RestoreFocus(bool UpdateRequested)
		{
			var top = m_Modal ?? m_Main;
			if (top == null)
				return false;
			var screenControl = FindScreenControl(top);
			return screenControl != null && screenControl.RestoreFocus(UpdateRequested);
		}

		private static void OnContentChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
		{
			((ModalContentPresenter)D).Show(E.NewValue);
		}

		private void Show(object Content)
		{
			var screen = Content as IScreen;
			RemoveModal();
			if (Content == null)
			{
				Hide(m_Main);
				m_Main = null;
				return;
			}
			if (screen != null && screen.Position == ScreenPositions.Modal)
			{
				m_Modal = GetPresenter(Content);
				return;
			}
			if (m_Main != null && Equals(m_Main.Content, Content))
				return;
			Hide(m_Main);
			m_Main = GetPresenter(Content);
		}

		private System.Windows.Controls.ContentPresenter GetPresenter(object Content)
		{
			System.Windows.Controls.ContentPresenter presenter;
			if (!m_Cached.TryGetValue(Content, out presenter))
			{
				presenter = new System.Windows.Controls.ContentPresenter { Content = Content };
				var screen = Content as IScreen;
				if (screen != null && screen.CanCache)
					m_Cached[Content] = presenter;
			}
			m_Layers.Children.Remove(presenter);
			m_Layers.Children.Add(presenter);
			presenter.Visibility = Visibility.Visible;
			return presenter;
		}

		private void RemoveModal()
		{
			if (m_Modal == null)
				return;
			Hide(m_Modal);
			m_Modal = null;
		}

		private void Hide(System.Windows.Controls.ContentPresenter Presenter)
		{
			if (Presenter == null)
				return;
			if (m_Cached.ContainsValue(Presenter))
				Presenter.Visibility = Visibility.Collapsed;
			else
				m_Layers.Children.Remove(Presenter);
		}

		private static IGkScreenControl FindScreenControl(DependencyObject Root)
		{
			var queue = new Queue<DependencyObject>();
			queue.Enqueue(Root);
			while (queue.Count > 0)
			{
				var element = queue.Dequeue();
				var screenControl = element as IGkScreenControl;
				if (screenControl != null)
					return screenControl;
				int count = VisualTreeHelper.GetChildrenCount(element);
				for (int i = 0; i < count; i++)
					queue.Enqueue(VisualTreeHelper.GetChild(element, i));
			}
			return null;
		}
	}
}
