using System;
using WindowsInput;
using WindowsInput.Native;

namespace LibCsServices.InputSim
{
    /// <summary>
    /// Creates the keyboard input simulator.
    /// </summary>
    public class InputSimFactory
    {
        public IInputSim Create()
        {
            return new InputSim(new InputSimulator());
        }

        private class InputSim : IInputSim
        {
            // Virtual-key codes of Enter and Escape.
            private const VirtualKeyCode Return = (VirtualKeyCode)0x0D;
            private const VirtualKeyCode Esc = (VirtualKeyCode)0x1B;

            private readonly InputSimulator m_Simulator;

            public InputSim(InputSimulator Simulator)
            {
                m_Simulator = Simulator;
            }

            public void InputString(string InputString)
            {
                if (String.IsNullOrEmpty(InputString))
                    return;
                m_Simulator.Keyboard.TextEntry(InputString);
            }

            public void InputKeyPress(VirtualKeyCode KeyCode)
            {
                m_Simulator.Keyboard.KeyPress(KeyCode);
            }

            public void Backspace()
            {
                InputKeyPress(VirtualKeyCode.BACK);
            }

            public void Enter()
            {
                InputKeyPress(Return);
            }

            public void Escape()
            {
                InputKeyPress(Esc);
            }
        }
    }
}
