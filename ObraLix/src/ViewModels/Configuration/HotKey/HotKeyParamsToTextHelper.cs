/*
 * Builds a table from WPF Key values to the short labels used for hotkey text and passes it to
 * HotkeysDictionary.Init. The table is a local that is filled in one pass and handed over at the
 * end, so the helper keeps no state of its own and each Init call builds a fresh table.
 */
using System.Windows.Input;
using LibCsControls;

namespace ObraLix.ViewModels.Configuration.HotKey
{
	public static class HotKeyParamsToTextHelper
	{
		public static void Init()
		{
			var aKeyTextDictionary = new System.Collections.Generic.Dictionary<Key, string>();
			{
				// Key.A through Key.Z are consecutive in the WPF Key enum, so incrementing walks
				// all 26 letters, and ToString gives the bare letter, e.g. Key.Q becomes "Q".
				for (var aKey=Key.A;aKey<=Key.Z;++aKey)
				{
					aKeyTextDictionary.Add(aKey, aKey.ToString());
				}
				for (var i=0;i<10;++i)
				{
					// This relies on Key.D0 to Key.D9 being consecutive, so for i = 3 the entry is
					// Key.D3 with the label "3".
					aKeyTextDictionary.Add(Key.D0+i, i.ToString());
				}
				for (var i=0;i<10;++i)
				{
					// Keypad digits get a "Num" prefix so they read differently from the top-row
					// digits: i = 7 gives Key.NumPad7 labelled "Num7".
					aKeyTextDictionary.Add(Key.NumPad0+i, string.Format("Num{0}", i));
				}
				for (var aKey=Key.F1; aKey<=Key.F12;++aKey)
				{
					aKeyTextDictionary.Add(aKey, aKey.ToString());
				}
				// Dictionary.Add throws on a repeated key, so each Key may be added only once, but
				// labels may repeat.
				aKeyTextDictionary.Add(Key.Back, "BackSpace");
				aKeyTextDictionary.Add(Key.Tab, Key.Tab.ToString());
				aKeyTextDictionary.Add(Key.Enter, Key.Enter.ToString());
				aKeyTextDictionary.Add(Key.Pause, Key.Pause.ToString());
				aKeyTextDictionary.Add(Key.Capital, "CapsLock");
				aKeyTextDictionary.Add(Key.Escape, Key.Escape.ToString());
				aKeyTextDictionary.Add(Key.Space, "Space");
				aKeyTextDictionary.Add(Key.Prior, "PgUp");
				aKeyTextDictionary.Add(Key.Next, "PgDown");
				aKeyTextDictionary.Add(Key.End, Key.End.ToString());
				aKeyTextDictionary.Add(Key.Home, Key.Home.ToString());
				aKeyTextDictionary.Add(Key.Insert, Key.Insert.ToString());
				aKeyTextDictionary.Add(Key.Delete, Key.Delete.ToString());
				aKeyTextDictionary.Add(Key.Left, Key.Left.ToString());
				aKeyTextDictionary.Add(Key.Right, Key.Right.ToString());
				aKeyTextDictionary.Add(Key.Up, Key.Up.ToString());
				aKeyTextDictionary.Add(Key.Down, Key.Down.ToString());
				aKeyTextDictionary.Add(Key.Snapshot, "PrntScr");
				aKeyTextDictionary.Add(Key.Apps, "App");
				aKeyTextDictionary.Add(Key.Multiply, "Num *");
				aKeyTextDictionary.Add(Key.Add, "Num +");
				aKeyTextDictionary.Add(Key.Subtract, "Num -");
				aKeyTextDictionary.Add(Key.Divide, "Num /");
				aKeyTextDictionary.Add(Key.Decimal, "Num .");
				aKeyTextDictionary.Add(Key.NumLock, "NumLock");
				aKeyTextDictionary.Add(Key.Scroll, "ScrollLock");
				aKeyTextDictionary.Add(Key.LWin, "Win");
				// Left and right modifier keys share one label, so the text never shows which side
				// was pressed.
				aKeyTextDictionary.Add(Key.RWin, "Win");
				aKeyTextDictionary.Add(Key.LeftShift, "Shift");
				aKeyTextDictionary.Add(Key.RightShift, "Shift");
				aKeyTextDictionary.Add(Key.LeftCtrl, "Ctrl");
				aKeyTextDictionary.Add(Key.RightCtrl, "Ctrl");
				aKeyTextDictionary.Add(Key.LeftAlt, "Alt");
				aKeyTextDictionary.Add(Key.RightAlt, "Alt");
				// OEM keys get fixed character labels, which do not change with the active
				// keyboard layout.
				aKeyTextDictionary.Add(Key.Oem1, ";");
				aKeyTextDictionary.Add(Key.OemPlus, "+");
				aKeyTextDictionary.Add(Key.OemComma, ",");
				aKeyTextDictionary.Add(Key.OemMinus, "-");
				aKeyTextDictionary.Add(Key.OemPeriod, ".");
				aKeyTextDictionary.Add(Key.OemQuestion, "/?");
				aKeyTextDictionary.Add(Key.Oem3, "~");
				aKeyTextDictionary.Add(Key.Oem4, "[");
				aKeyTextDictionary.Add(Key.Oem6, "]");
				aKeyTextDictionary.Add(Key.Oem7, "\"");
				aKeyTextDictionary.Add(Key.Oem5, "|");
				aKeyTextDictionary.Add(Key.Oem102, "\\");
			}
			HotkeysDictionary.Init(aKeyTextDictionary);
		}
	}
}
