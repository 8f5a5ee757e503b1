/*
 * Tab control that stays hidden after loading until queued Background-priority dispatcher work has
 * selected every tab once, restored the previous selection and then made it visible. Changes of
 * SelectedIndex are traced to the log.
 */
namespace LibCsControls.ValidateableControls
{
	using System;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Threading;
	using Catel.IoC;
	using CoreCli.Log;
	using CoreCs.Containers;

	public class GkTabControl : TabControl
	{
		private int m_LastTabIndex;
		private static ILog m_Log;

		static GkTabControl()
		{
			if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
			{
				m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Controls.GkTabControl");
			}

		}

		public GkTabControl()
		{
			// Hidden rather than Collapsed, so the control still takes part in layout while its
			// tabs are cycled.
			Visibility = Visibility.Hidden;
			Loaded += OnLoaded;
		}

		private void OnLoaded(object Sender, RoutedEventArgs Args)
		{
			Logs.Trace(m_Log, "OnLoaded");
			RearmTabs();
		}


		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			if (e.Property.Name == "SelectedIndex")
			{
				Logs.Trace(m_Log, "SelectedIndex: {0}", SelectedIndex);
			}

		}

		private void RearmTabs()
		{
			// https://connect.microsoft.com/VisualStudio/feedback/details/384847/tabcontrol-is-broken-with-respect-to-label-double-underlines-and-alt-accelerators
			Dispatcher.BeginInvoke(new Action(OpenAllTabs), DispatcherPriority.Background);
			// Queued after OpenAllTabs at the same priority, so it runs after OpenAllTabs has
			// stored m_LastTabIndex.
			Dispatcher.BeginInvoke(new Action(() => { this.SelectedIndex = m_LastTabIndex; }), DispatcherPriority.Background);

			/* Show UI afterwards, so no one can click on a disabled tab*/

			Dispatcher.BeginInvoke(new Action<Visibility>((Vis) => { Visibility = Vis; }), DispatcherPriority.Background,
				Visibility.Visible);
		}

		private void OpenAllTabs()
		{
			m_LastTabIndex = SelectedIndex;

			// With four tabs and tab 2 selected, SelectedIndex goes 0, 1, 2, 3 and then back to 2.
			for (int iTab = 0; iTab < Items.Count; iTab++)
			{
				SelectedIndex = iTab;
			}
			SelectedIndex = m_LastTabIndex;
		}
	}
}
