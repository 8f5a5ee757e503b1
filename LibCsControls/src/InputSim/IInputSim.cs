using WindowsInput.Native;

namespace LibCsServices.InputSim
{
    /// <summary>
    /// Simulates keyboard input into the focused element (on-screen keyboards, scanners, numeric pad).
    /// </summary>
    public interface IInputSim
    {
        void InputString(string InputString);

        void InputKeyPress(VirtualKeyCode KeyCode);

        void Backspace();

        void Enter();

        void Escape();
    }
}
