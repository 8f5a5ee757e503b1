// The keystroke sequences of a USB scanner (prefix and suffix), written as one sequence to the
// native scanner configurator.
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.Scanner;

namespace VelveTo.Configurator.Scanner.impl
{
	internal unsafe partial class CScannerConfiguratorCli
	{
		public virtual Result SetUSBScannerPrefix(Id<CScanner> Id, IList<CKeyStroke> Value)
		{
			return WriteKeystrokes(Id, 0, Value);
		}

		public virtual Result SetUSBScannerPostfix(Id<CScanner> Id, IList<CKeyStroke> Value)
		{
			return WriteKeystrokes(Id, 1, Value);
		}

		private Result WriteKeystrokes(Id<CScanner> Id, int Sequence, IList<CKeyStroke> Value)
		{
			ushort[] Codes = new ushort[Value.Count];
			bool[] IsKeyup = new bool[Value.Count];
			bool[] IsExtended = new bool[Value.Count];
			for (int Index = 0; Index < Value.Count; Index++)
			{
				Codes[Index] = Value[Index].VirtualKeycode;
				IsKeyup[Index] = Value[Index].IsKeyup;
				IsExtended[Index] = Value[Index].IsExtended;
			}
			return new Result(Module1.ScannerConfiguratorSetUsbKeystrokes(m_NativeConfigurator, Id.Value, Sequence, Codes, IsKeyup, IsExtended, (uint)Value.Count));
		}
	}
}
