/*
 * A trigger action that runs its command when the mouse wheel is turned down over an ItemsControl
 * whose template ScrollViewer already sits at the bottom. Any other parameter or a missing
 * template part makes it do nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Catel.Windows.Interactivity;

namespace LibCsControls.Behaviors
{
	/// <summary>
	/// Class that invokes command specified in <c>Command</c> property when ListBox is scrolled down to it's bottom
	/// </summary>
	public class UpdateListBoxOnScrollToEnd : CommandTriggerActionBase<FrameworkElement>
	{
        protected override void Invoke(object Parameter)
		{
			MouseWheelEventArgs mouseWheelEvArg = Parameter as MouseWheelEventArgs;
			if (mouseWheelEvArg == null)
			{
				return;
			}
			// A positive delta is an upward wheel turn, which never loads more.
			if (mouseWheelEvArg.Delta > 0)
			{
				return;
			}
			DependencyObject dependencyObject = mouseWheelEvArg.OriginalSource as DependencyObject;
			if (dependencyObject == null)
			{
				return;
			}
			ItemsControl listBox = mouseWheelEvArg.Source as ItemsControl;
			if (listBox == null)
			{
				return;
			}
			// Only templates that name their ScrollViewer "LB_ScrollViewer" are supported.
			ScrollViewer scrollViewer = listBox.Template.FindName("LB_ScrollViewer", listBox) as ScrollViewer;
			if (scrollViewer == null)
			{
				return;
			}
			// A tolerance of 2 absorbs fractional offsets. For example, an offset of 498.5 against
			// a scrollable height of 500 differs by 1.5, so the command runs.
			if (Math.Abs(scrollViewer.VerticalOffset - scrollViewer.ScrollableHeight) < 2)
			{
				ExecuteCommand();
			}
		}
    }
}
