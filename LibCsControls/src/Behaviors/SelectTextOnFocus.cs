/*
 * Makes a TextBox select all of its text whenever it gets focus, whether by keyboard or by a first
 * mouse click. A click on an unfocused box is swallowed and turned into a focus request, so the
 * click does not place the caret and undo the SelectAll done by the focus handlers.
 */
#region Using Directives
using Catel.IoC;
using Catel.Windows.Interactivity;

using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using CoreCli.Log;
using CoreCs;
using CoreCs.Containers;
using LibCsBaseControls.Common;
#endregion

namespace LibCsControls.Behaviors
{
	public class SelectTextOnFocus : BehaviorBase<TextBox>
	{
		/// <summary>
		/// Named child logger taken from the IoC container; it stays null in design mode or when no
		/// ILog is registered.
		/// </summary>
		private static readonly ILog m_Log;

		#region Constructors
		static SelectTextOnFocus()
		{
			// this code is needed to avoid error in VS Designer
			if( DesignerProperties.GetIsInDesignMode( new DependencyObject() ) )
				return;

			if( m_Log is null )
			{
				var Log = IoC.Instance.TryResolveType<ILog>();
				if( Log is null )
					return;
				m_Log = Log.DuplicateAdd( "Wpf.Behaviors.SelectTextOnFocus" );
			}
		}
		#endregion

		#region Methods
		protected override void OnAssociatedObjectLoaded()
		{
			base.AssociatedObject.GotFocus += OnGotFocus;
			base.AssociatedObject.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
			base.AssociatedObject.GotKeyboardFocus += OnGotKeyboardFocus;
		}

		protected override void OnAssociatedObjectUnloaded()
		{
			base.AssociatedObject.GotFocus -= OnGotFocus;
			base.AssociatedObject.PreviewMouseLeftButtonDown -= OnPreviewMouseLeftButtonDown;
			base.AssociatedObject.GotKeyboardFocus -= OnGotKeyboardFocus;
		}

		private void OnGotFocus( object Sender, RoutedEventArgs E)
		{
			SelectAllText();
		}

		private void OnPreviewMouseLeftButtonDown( object Sender, RoutedEventArgs E)
		{
			// Only the first click into an unfocused box is intercepted; once the box holds
			// keyboard focus, clicks place the caret normally.
			if ( !base.AssociatedObject.IsKeyboardFocusWithin )
			{
				E.Handled = true;
				// Set focus on this by my interface
				if( base.AssociatedObject is IFocusable Focusable )
					Focusable.SetFocus();
				else
					base.AssociatedObject.Focus();
			}
		}

		private void OnGotKeyboardFocus( object Sender, KeyboardFocusChangedEventArgs E)
		{
			SelectAllText();
		}

		private void SelectAllText()
		{
			base.AssociatedObject.SelectAll();
		}
		#endregion
	}
}
