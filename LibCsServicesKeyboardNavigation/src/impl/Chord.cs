/*
 * Keeps a running record of which keys are held, split into modifier and non-modifier lists, from
 * the key-down and key-up events it is given. KeyPressed and KeyReleased update the lists and keep
 * the m_IsCorrectState flag. A release that does not match a recorded key, or a remaining recorded
 * key that the wrapper reports as up, makes KeyReleased re-read the whole keyboard and mark the
 * state incorrect. The next KeyPressed then marks it correct again, re-reading the keyboard first
 * if keys are still recorded. Callers such as DeniedStrategy read IsCorrectState and the lists
 * after each event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using CoreCli.Log;

namespace LibCsServices.KeyboardNavigation.impl
{
	internal class Chord
	{
		#region Static fields
		/// <summary>
		/// Except yields distinct values, so it drops Key.None and also collapses enum aliases that
		/// share a value; UpdateStateFromKeyboard polls each key in this list.
		/// </summary>
		private static readonly List<Key> m_AllPossibleKeys = Enum.GetValues(typeof (Key)).OfType<Key>().Except(new List<Key> {Key.None}).ToList();
		#endregion

		#region Fields
		/// <summary>
		/// Must be set through SetKeyStateWrapper before any release that reaches the desync check,
		/// or any rescan, because both call it without a null check.
		/// </summary>
		private IGetKeyStateWrapper m_GetKeyStateWrapper;
		private readonly ILog m_KeysDownLog;
		private readonly ILog m_Log;
		/// <summary>
		/// Starts true, turns false when KeyReleased finds a desync, and returns to true on the
		/// next KeyPressed.
		/// </summary>
		private bool m_IsCorrectState = true;
		/// <summary>
		/// Neither list holds a key twice, because AddPressedKey checks Contains before adding;
		/// KeysHelper.IsModifierKey decides which list a key goes to.
		/// </summary>
		private readonly List<Key> m_PressedModifiers = new List<Key>();
		private readonly List<Key> m_PressedNonModifiers = new List<Key>();
		#endregion

		#region Constructors
		public Chord(ILog Log)
		{
			m_Log = Log;
			m_KeysDownLog = Log.DuplicateAdd("PressedKeys");
		}
		#endregion

		public void KeyPressed(KeyboardEventArgs Arg)
		{
			if (m_IsCorrectState == false)
			{
				// With nothing recorded there is no stale entry to correct, so the flag is simply
				// reset; otherwise the recorded keys are replaced by a fresh poll.
				if (IsAnyKeyDown() == false)
				{
					m_IsCorrectState = true;
					if (Logs.IsTrace(m_Log))
					{
						Logs.Trace(m_Log, "KeyPressed() - State restored by NeedRestoreMessagesState()");
					}
				}
				else
				{
					UpdateStateFromKeyboard();
					m_IsCorrectState = true;
					if (Logs.IsTrace(m_Log))
					{
						Logs.Trace(m_Log, "KeyPressed() - State restored with keyboard.");
					}
				}
			}

			// Runs after any rescan; if the rescan already saw this key down, the Contains check
			// keeps it from being listed twice.
			AddPressedKey(Arg);
		}

		public void KeyReleased(KeyboardEventArgs Arg)
		{
			// A release that removes nothing means the record was missing this key, so
			// invalidation is forced instead of polling the remaining keys.
			bool forceInvalidate = !RemoveReleasedKey(Arg);
			if (NeedInvalidateMessagesState(forceInvalidate))
			{
				// The lists are rebuilt before the flag drops, so while the state is incorrect
				// they show what the wrapper last reported.
				UpdateStateFromKeyboard();
				m_IsCorrectState = false;

				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "KeyReleased() - State invalidated.");
				}
			}
		}

		public bool IsCorrectState()
		{
			return m_IsCorrectState;
		}

		public void Reset()
		{
			ClearPressedKeys();
		}

		public bool IsAnyKeyDown()
		{
			return m_PressedModifiers.Count > 0 || m_PressedNonModifiers.Count > 0;
		}

		/// <summary>
		/// Returns the live internal list, not a copy, so callers see later changes and any edit
		/// they make changes the chord.
		/// </summary>
		public IList<Key> PressedModifiers()
		{
			return m_PressedModifiers;
		}

		public IList<Key> PressedNonModifiers()
		{
			return m_PressedNonModifiers;
		}

		public void SetKeyStateWrapper(IGetKeyStateWrapper GetKeyStateWrapper)
		{
			m_GetKeyStateWrapper = GetKeyStateWrapper;
		}

		private void AddPressedKey(KeyboardEventArgs Arg)
		{
			// Auto-repeat downs are skipped because the key was already recorded on its first
			// down.
			if (Arg.IsRepeat)
			{
				return;
			}

			Key key = Arg.Key;
			if (KeysHelper.IsModifierKey(key))
			{
				if (!m_PressedModifiers.Contains(key))
				{
					m_PressedModifiers.Add(key);
				}
			}
			else if (!m_PressedNonModifiers.Contains(key))
			{
				m_PressedNonModifiers.Add(key);
			}

			if (Logs.IsTrace(m_KeysDownLog))
			{
				Logs.Trace(m_KeysDownLog, "On key down - {0}", PressedKeysToString());
			}
		}

		private bool RemoveReleasedKey(KeyboardEventArgs Arg)
		{
			if (Arg.IsRepeat)
			{
				if (Logs.IsWarning(m_Log))
				{
					Logs.Warning(m_Log, "RemoveReleasedKey() - Arg.IsRepeat is true. Repeating key up?!?!?!");
				}

				// A repeated key-up counts as a successful removal, so it does not force
				// invalidation.
				return true;
			}

			Key key = Arg.Key;

			bool removeResult;
			if (KeysHelper.IsModifierKey(key))
			{
				removeResult = RemoveModifier(key);
			}
			else
			{
				removeResult =  m_PressedNonModifiers.Remove(key);
			}

			if (Logs.IsTrace(m_Log) && !removeResult)
			{
				Logs.Trace(m_Log, "RemoveReleasedKey() - Key '{0}' is not marked as pressed", key);
			}
			if (Logs.IsTrace(m_KeysDownLog))
			{
				Logs.Trace(m_KeysDownLog, "On key up - {0}", PressedKeysToString());
			}

			return removeResult;
		}

		/// <summary>
		/// If the exact modifier is not recorded, its counterpart from
		/// KeysHelper.GetSymmetricModifier is removed instead. For example, if one side's modifier
		/// was recorded on down and the other side's is reported on up, the pair still clears and
		/// no invalidation is forced.
		/// </summary>
		private bool RemoveModifier(Key Modifier)
		{
			if (m_PressedModifiers.Remove(Modifier))
			{
				return true;
			}

			Key? symmetricModifier = KeysHelper.GetSymmetricModifier(Modifier);
			if (symmetricModifier == null)
			{
				return false;
			}

			if (Logs.IsTrace(m_Log))
			{
				Logs.Trace(m_Log, "RemoveModifier() - try to remove symmetric modifier: '{0}'", symmetricModifier.Value);
			}

			if (m_PressedModifiers.Remove(symmetricModifier.Value))
			{
				return true;
			}

			if (Logs.IsTrace(m_Log))
			{
				Logs.Trace(m_Log, "RemoveModifier() - failed to remove non-existing modifier: {0}", Modifier);
			}
			return false;
		}

		private bool NeedInvalidateMessagesState(bool ForceInvalidate = false)
		{
			// While the state is already incorrect, further releases do not rescan; only
			// KeyPressed can bring the state back.
			if (m_IsCorrectState == false)
			{
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "NeedInvalidateMessagesState() - Already not correct state");
				}

				return false;
			}
			if (ForceInvalidate)
			{
				if (Logs.IsTrace(m_Log))
				{
					Logs.Trace(m_Log, "NeedInvalidateMessagesState() - Force invalidate");
				}

				return true;
			}
			// The released key has already been removed, so an empty chord leaves nothing to
			// verify.
			if (!IsAnyKeyDown())
			{
				return false;
			}

			// Example: Ctrl and A are recorded, A is released, but Ctrl's key-up was missed. The
			// wrapper reports Ctrl as up, so this returns true.
			bool fail = GetAllPressedKeys().Any(Key => !m_GetKeyStateWrapper.IsKeyDown(Key));
			if (fail && Logs.IsTrace(m_Log))
			{
				Logs.Trace(m_Log, "NeedInvalidateMessagesState() - Keyboard desync.");
			}

			return fail;
		}

		private bool NeedRestoreMessagesState()
		{
			if (m_IsCorrectState)
			{
				return false;
			}

			return !IsAnyKeyDown();
		}

		private void UpdateStateFromKeyboard()
		{
			using (LogExtension.TraceRegion(m_Log, "UpdateStateFromKeyboard()"))
			{
				List<Key> newPressedKeys = new List<Key>();
				foreach (Key key in m_AllPossibleKeys)
				{
					if (m_GetKeyStateWrapper.IsKeyDown(key))
					{
						newPressedKeys.Add(key);
					}
				}
				// The differences are computed only for warnings and do not affect the rebuilt
				// state.
				if (Logs.IsWarning(m_Log))
				{
					List<Key> pressedFalsy = GetAllPressedKeys().Except(newPressedKeys).ToList();
					List<Key> pressedMissing = newPressedKeys.Except(GetAllPressedKeys()).ToList();

					if (pressedFalsy.Count > 0)
					{
						Logs.Warning(m_Log, "Falsy pressed keys: {0}", KeyToString(pressedFalsy));
					}

					if (pressedMissing.Count > 0)
					{
						Logs.Warning(m_Log, "Missing pressed keys: {0}", KeyToString(pressedMissing));
					}
				}

				ClearPressedKeys();
				// Each polled key goes through AddPressedKey, which sorts it into the modifier or
				// non-modifier list and logs the result.
				newPressedKeys.ForEach(Key => AddPressedKey(new KeyboardEventArgs(Key, ModifierKeys.None, false, false)));
			}
		}

		private string KeyToString(List<Key> Keys)
		{
			if (Keys.Count == 0)
			{
				// An empty list is written as "-" so the warning still shows a value.
				return "-";
			}

			return String.Join(", ", Keys);
		}

		private IEnumerable<Key> GetAllPressedKeys()
		{
			return m_PressedModifiers.Concat(m_PressedNonModifiers);
		}

		private void ClearPressedKeys()
		{
			m_PressedModifiers.Clear();
			m_PressedNonModifiers.Clear();
		}

		private string PressedKeysToString()
		{
			return string.Join(", ", GetAllPressedKeys());
		}
	}
}
