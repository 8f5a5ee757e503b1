// The keystroke sequences of a USB scanner (prefix, suffix and the full string): read key by key
// from the native scanner configurator, written as one sequence.
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.Scanner;

namespace VelveTo.Configurator.Scanner.impl
{
	internal unsafe partial class CUsbParamsCli
	{
		public virtual IList<CKeyStroke?> GetPrefix()
		{
			return ReadKeystrokes(0);
		}

		public virtual IList<CKeyStroke?> GetSuffix()
		{
			return ReadKeystrokes(1);
		}

		public virtual IList<CKeyStroke?> GetFullString()
		{
			return ReadKeystrokes(2);
		}

		// Sequence: 0 - prefix, 1 - suffix, 2 - full string.
		private IList<CKeyStroke?> ReadKeystrokes(int Sequence)
		{
			IList<CKeyStroke?> List = new List<CKeyStroke?>();
			uint Count = Module1.ScannerConfiguratorGetUsbKeystrokesCount(m_Configurator, m_Id.Value, Sequence);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(UpdateHelper.ToKeyStroke(Module1.ScannerConfiguratorGetUsbKeystroke(m_Configurator, m_Id.Value, Sequence, Index)));
			return List;
		}
	}
}
