// Stand-in for InputSimulator (assembly WindowsInput), which NuGet does not serve here.
// Simulates keyboard input through the Windows SendInput call: a key press (down and up)
// and text typed as Unicode characters.
using System;
using System.Runtime.InteropServices;
using WindowsInput.Native;

namespace WindowsInput
{
    public class InputSimulator
    {
        private readonly KeyboardSimulator m_Keyboard = new KeyboardSimulator();

        public KeyboardSimulator Keyboard
        {
            get { return m_Keyboard; }
        }
    }

    public class KeyboardSimulator
    {
        private const uint InputKeyboard = 1;
        private const uint KeyEventExtendedKey = 0x0001;
        private const uint KeyEventKeyUp = 0x0002;
        private const uint KeyEventUnicode = 0x0004;

        public KeyboardSimulator KeyPress(VirtualKeyCode KeyCode)
        {
            uint extended = KeyCode == VirtualKeyCode.NUMLOCK ? KeyEventExtendedKey : 0;
            Send(new[]
            {
                KeyInput((ushort)KeyCode, 0, extended),
                KeyInput((ushort)KeyCode, 0, extended | KeyEventKeyUp),
            });
            return this;
        }

        public KeyboardSimulator TextEntry(string Text)
        {
            if (Text == null)
            {
                throw new ArgumentNullException("Text");
            }
            var inputs = new Input[Text.Length * 2];
            for (int i = 0; i < Text.Length; i++)
            {
                inputs[2 * i] = KeyInput(0, Text[i], KeyEventUnicode);
                inputs[2 * i + 1] = KeyInput(0, Text[i], KeyEventUnicode | KeyEventKeyUp);
            }
            Send(inputs);
            return this;
        }

        private static Input KeyInput(ushort VirtualKey, ushort ScanCode, uint Flags)
        {
            var input = new Input { Type = InputKeyboard };
            input.Data.Keyboard = new KeyboardInput { VirtualKey = VirtualKey, ScanCode = ScanCode, Flags = Flags };
            return input;
        }

        private static void Send(Input[] Inputs)
        {
            if (Inputs.Length != 0)
            {
                SendInput((uint)Inputs.Length, Inputs, Marshal.SizeOf(typeof(Input)));
            }
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint SendInput(uint NumberOfInputs, Input[] Inputs, int SizeOfInput);

        [StructLayout(LayoutKind.Sequential)]
        private struct Input
        {
            public uint Type;
            public InputData Data;
        }

        // The union of the three input kinds; the mouse one is the largest and sets its size.
        [StructLayout(LayoutKind.Explicit)]
        private struct InputData
        {
            [FieldOffset(0)] public MouseInput Mouse;
            [FieldOffset(0)] public KeyboardInput Keyboard;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct MouseInput
        {
            public int X;
            public int Y;
            public uint MouseData;
            public uint Flags;
            public uint Time;
            public IntPtr ExtraInfo;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct KeyboardInput
        {
            public ushort VirtualKey;
            public ushort ScanCode;
            public uint Flags;
            public uint Time;
            public IntPtr ExtraInfo;
        }
    }
}
