/*
 * Attaches WPF keyboard focus handlers to one window and raises both got-focus and lost-focus
 * events as a single KeyboardFocusChanged event. Both routed events bubble up to the window, so
 * one focus move between two elements inside it can raise KeyboardFocusChanged twice. Dispose
 * removes the same handlers from the stored window.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace LibCsBaseControls
{
    public class KeyboardFocusTracker : IKeyboardFocusTracker, IDisposable
	{
		public KeyboardFocusTracker( Window Wnd )
		{
			m_Wnd = Wnd;
			Keyboard.AddGotKeyboardFocusHandler( Wnd, GotKeyboardFocusHandler );
			Keyboard.AddLostKeyboardFocusHandler( Wnd, LostKeyboardFocusHandler );
		}

		private void LostKeyboardFocusHandler( object Sender, System.Windows.Input.KeyboardFocusChangedEventArgs E )
		{
			OnKeyboardFocusChanged( new KeyboardFocusChangedEventArgs( E.OldFocus, E.NewFocus ) );
		}

		private void GotKeyboardFocusHandler( object Sender, System.Windows.Input.KeyboardFocusChangedEventArgs E )
		{
			OnKeyboardFocusChanged( new KeyboardFocusChangedEventArgs( E.OldFocus, E.NewFocus ) );
		}

		protected virtual void OnKeyboardFocusChanged( KeyboardFocusChangedEventArgs E )
		{
			// The handler is copied to a local first, so an unsubscribe between the null check and
			// the call cannot leave a null delegate to invoke.
			EventHandler< KeyboardFocusChangedEventArgs > Handler = KeyboardFocusChanged;
			if ( Handler != null )
			{
				Handler( this, E );
			}
		}

		public void Dispose()
		{
			Keyboard.RemoveGotKeyboardFocusHandler( m_Wnd, GotKeyboardFocusHandler );
			Keyboard.RemoveLostKeyboardFocusHandler( m_Wnd, LostKeyboardFocusHandler );
		}

		public event EventHandler< KeyboardFocusChangedEventArgs > KeyboardFocusChanged;
		public WeakReference LastFocusedElement { get; private set; }
		private readonly Window m_Wnd;
	}
}
