/*
 * Shared core of the on-screen keyboards. It records the keyboard type, checks and holds the
 * keyboard service and the input simulator, and turns each key action (text, Backspace, Enter,
 * Escape) into a single call on the simulator. Dispose only runs the OnDisposing hook, which
 * subclasses override to release their subscriptions; this class holds nothing of its own to
 * release.
 */
using LibCsServices.InputSim;

namespace LibCsControls.OnScreenKeyboard.impl
{
    public abstract class OnScreenKeyboardBase : IOnScreenKeyboard
    {
        public KeyboardTypes KeyboardType { get; private set; }
        private readonly IOnScreenKeyboardService m_OnScreenKeyboardService;
        private readonly IInputSim m_InputSim;

        protected OnScreenKeyboardBase(KeyboardTypes KeyboardType, IOnScreenKeyboardService OnScreenKeyboardService, IInputSim InputSim)
        {
            this.KeyboardType = KeyboardType;

            // Catel's Argument.IsNotNull throws on a null argument, so a keyboard can't be built
            // without both dependencies.
            Catel.Argument.IsNotNull("OnScreenKeyboardService", OnScreenKeyboardService);
            Catel.Argument.IsNotNull("InputSim", InputSim);

            m_OnScreenKeyboardService = OnScreenKeyboardService;
            m_InputSim = InputSim;
        }

        public void Dispose()
        {
            OnDisposing();
        }

        public void InputString(string InputString)
        {
            GetInputSim().InputString(InputString);
        }

        public void Backspace()
        {
            GetInputSim().Backspace();
        }

        public void Enter()
        {
            GetInputSim().Enter();
        }

        public void Escape()
        {
            GetInputSim().Escape();
        }

        protected virtual void OnDisposing() { }

        /// <summary>
        /// Subclasses reach the two dependencies only through these accessors.
        /// </summary>
        protected IOnScreenKeyboardService GetScreenKeyboardService() { return m_OnScreenKeyboardService; }
        protected IInputSim GetInputSim() { return m_InputSim; }
    }
}
