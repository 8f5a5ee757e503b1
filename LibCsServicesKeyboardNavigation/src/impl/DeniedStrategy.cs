/*
 * Decides after each key event whether it may go on to hotkey handling, based on the state of the
 * shared Chord. That state is read as it stands, so it should already include the current event. A
 * down is allowed only when a non-modifier is held. A modifier-only release is allowed only when
 * the whole chord stayed modifier-only. After any chord with a non-modifier, modifier releases
 * stay denied until every key is up.
 */
using System.Windows.Input;
using CoreCli.Log;

namespace LibCsServices.KeyboardNavigation.impl
{
	internal class DeniedStrategy
	{
		#region Fields
		/// <summary>
		/// While true, a modifier release is denied. CheckForAllKeysUp clears it once the chord is
		/// empty, and Reset clears it directly.
		/// </summary>
		private bool m_IsModifierHotKeyDisabled;
		private readonly Chord m_Chord;
		private readonly ILog m_Log;

		private bool m_IsDenied;
		#endregion

		#region Constructors
		public DeniedStrategy(Chord Chord, ILog Log)
		{
			m_Chord = Chord;
			m_Log = Log;
		}
		#endregion

		public bool IsDenied()
		{
			return m_IsDenied;
		}

		public void Reset()
		{
			if (Logs.IsTrace(m_Log))
			{
				Logs.Trace(m_Log, "Reset()");
			}
			SetIsModifierHotKeyDisabled(false);
		}

		public void ProcessKeyDownEvent(KeyboardEventArgs Args)
		{
			if (!m_Chord.IsCorrectState())
			{
				SetIsModifierHotKeyDisabled(true);
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "ProcessKeyDownEvent() - FALSE! Keys state is not correct.");
				}

				m_IsDenied = true;
				return;
			}

			// A modifier-only down is denied but leaves the flag alone, so a lone modifier can
			// still be accepted when it is released.
			if(m_Chord.PressedNonModifiers().Count == 0)
			{
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "ProcessKeyDownEvent() - FALSE! Only modifier keys pressed.");
				}

				m_IsDenied = true;
				return;
			}
			
			// Once a real chord is accepted, the modifier releases that finish it must not fire a
			// second time.
			SetIsModifierHotKeyDisabled(true);
			m_IsDenied = false;
		}

		public void ProcessKeyUpEvent(KeyboardEventArgs Args)
		{
			if (!m_Chord.IsCorrectState())
			{
				SetIsModifierHotKeyDisabled(true);
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "ProcessKeyUpEvent() - Denied! Keys state is not correct.");
				}

				CheckForAllKeysUp();
				m_IsDenied = true;
				return;
			}
			
			if (m_IsModifierHotKeyDisabled)
			{
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "ProcessKeyUpEvent() - Denied! Non modifier released within current capture. Release all keys to restart.");
				}
				CheckForAllKeysUp();

				m_IsDenied = true;
				return;
			}
			
			if(m_Chord.PressedNonModifiers().Count > 0)
			{
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "ProcessKeyUpEvent() - Denied! Non modifier keys pressed");
				}
				CheckForAllKeysUp();

				m_IsDenied = true;
				return;
			}

			// Example: Ctrl down is denied and Ctrl up is allowed with Control added to Args. With
			// Ctrl, C down, C up, Ctrl up, only the C down is allowed.
			SetIsModifierHotKeyDisabled(true);
			RestoreModifierInArgsOnKeyUp(Args);
			
			CheckForAllKeysUp();
			m_IsDenied = false;
		}

		/// <summary>
		/// Adds a flag only for the first of shift, control or alt that matches; any other key
		/// leaves Args unchanged.
		/// </summary>
		private void RestoreModifierInArgsOnKeyUp(KeyboardEventArgs Args)
		{
			Key key = Args.Key;

			if (KeysHelper.IsShift(key))
			{
				Args.Modifiers = Args.Modifiers | ModifierKeys.Shift;
				return;
			}
			if (KeysHelper.IsControl(key))
			{
				Args.Modifiers = Args.Modifiers | ModifierKeys.Control;
				return;
			}
			if (KeysHelper.IsAlt(key))
			{
				Args.Modifiers = Args.Modifiers | ModifierKeys.Alt;
			}
		}

		private void CheckForAllKeysUp()
		{
			if (m_Chord.IsAnyKeyDown()) return;
			
			SetIsModifierHotKeyDisabled(false);
		}

		private void SetIsModifierHotKeyDisabled(bool IsModifierHotKeyDisabled)
		{
			if (Logs.IsTrace(m_Log))
			{
				Logs.Trace(m_Log, "SetIsModifierHotKeyDisabled() - {0}", IsModifierHotKeyDisabled ? "true" : "false");
			}
			m_IsModifierHotKeyDisabled = IsModifierHotKeyDisabled;
		}
	}
}
