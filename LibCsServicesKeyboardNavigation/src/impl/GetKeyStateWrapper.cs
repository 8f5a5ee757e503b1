/*
 * Answers key-state queries through WPF's Keyboard.IsKeyDown. It offers a direct query and one
 * that treats the left and right Ctrl, Alt and Shift keys as one key.
 */
using System.Windows.Input;

namespace LibCsServices.KeyboardNavigation.impl
{
	internal class GetKeyStateWrapper : IGetKeyStateWrapper
	{
		public bool IsKeyDown(Key Key)
		{
			return Keyboard.IsKeyDown(Key);
		}

		/// <summary>
		/// Example: asking about LeftShift while only RightShift is held returns true. Keys outside
		/// the three pairs are checked directly.
		/// </summary>
		public bool IsKeyDownLeftRightIndependet(Key Key)
		{
			bool? isControlStateCorrect = IsControlStateCorrect(Key);
			if (isControlStateCorrect != null)
			{
				return isControlStateCorrect.Value;
			}

			bool? isAltStateCorrect = IsAltStateCorrect(Key);
			if (isAltStateCorrect != null)
			{
				return isAltStateCorrect.Value;
			}

			bool? isShiftStateCorrect = IsShiftStateCorrect(Key);
			if (isShiftStateCorrect != null)
			{
				return isShiftStateCorrect.Value;
			}

			return Keyboard.IsKeyDown(Key);
		}

		private bool? IsControlStateCorrect(Key Key)
		{
			return CheckLeftRight(Key, Key.LeftCtrl, Key.RightCtrl);
		}

		private bool? IsAltStateCorrect(Key Key)
		{
			return CheckLeftRight(Key, Key.LeftAlt, Key.RightAlt);
		}

		private bool? IsShiftStateCorrect(Key Key)
		{
			return CheckLeftRight(Key, Key.LeftShift, Key.RightShift);
		}

		/// <summary>
		/// Returns null when Key belongs to neither side of this pair, so the caller tries the next
		/// pair.
		/// </summary>
		private static bool? CheckLeftRight(Key Key, Key LeftAnalog, Key RightAnalog)
		{
			if (Key != LeftAnalog && Key != RightAnalog)
			{
				return null;
			}

			return Keyboard.IsKeyDown(LeftAnalog) || Keyboard.IsKeyDown(RightAnalog);
		}
	}
}
