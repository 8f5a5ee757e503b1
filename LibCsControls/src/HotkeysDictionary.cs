/*
 * Texts of hot keys as the operator sees them ("Ctrl+Shift+F5"). The key names are handed in once at
 * the start (ObraLix's HotKeyParamsToTextHelper.Init, called by GasKitUI's AppInit); a key without a
 * name there shows under its own enum name. Used by the hot-key editor of the configurator and by
 * GasKitUI's scan-code converters.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace LibCsControls
{
	public static class HotkeysDictionary
	{
		private static IDictionary<Key, string> m_KeyTexts = new Dictionary<Key, string>();

		public static void Init(IDictionary<Key, string> KeyTexts)
		{
			m_KeyTexts = KeyTexts ?? new Dictionary<Key, string>();
		}

		public static string GenerateText(bool IsCtrl, bool IsAlt, bool IsShift, bool IsWin, Key VirtualKey)
		{
			var parts = new List<string>();
			if (IsCtrl)
				parts.Add("Ctrl");
			if (IsAlt)
				parts.Add("Alt");
			if (IsShift)
				parts.Add("Shift");
			if (IsWin)
				parts.Add("Win");
			if (VirtualKey != Key.None)
			{
				string keyText;
				if (!m_KeyTexts.TryGetValue(VirtualKey, out keyText))
					keyText = VirtualKey.ToString();
				if (!parts.Contains(keyText))
					parts.Add(keyText);
			}
			return string.Join("+", parts);
		}
	}
}
