/*
 * Passes KeyboardTypes.Double, the owning service and the input simulator to OnScreenKeyboardBase,
 * adding no behaviour of its own.
 */
using LibCsServices.InputSim;

namespace LibCsControls.OnScreenKeyboard.impl
{
    public class DoubleOnScreenKeyboard : OnScreenKeyboardBase
    {
        public DoubleOnScreenKeyboard(IOnScreenKeyboardService OnScreenKeyboardService, IInputSim InputSim) : base(KeyboardTypes.Double, OnScreenKeyboardService, InputSim)
        {
        }
    }
}
