/*
 * Carries the keyboard focus element before and after a change, set once in the constructor and
 * read-only afterwards.
 */
using System;
using System.Windows;

namespace LibCsBaseControls
{
    public class KeyboardFocusChangedEventArgs : EventArgs
	{
		public KeyboardFocusChangedEventArgs( IInputElement OldFocus, IInputElement NewFocus )
		{
			this.OldFocus = OldFocus;
			this.NewFocus = NewFocus;
		}

		public IInputElement OldFocus { get; private set; }
		public IInputElement NewFocus { get; private set; }
	}
}
