/*
 * Passes KeyboardTypes.Int, the owning service and the input simulator to OnScreenKeyboardBase,
 * adding no behaviour of its own.
 */
using LibCsServices.InputSim;

namespace LibCsControls.OnScreenKeyboard.impl
{
    public class IntegerOnScreenKeyboard : OnScreenKeyboardBase
    {
        public IntegerOnScreenKeyboard(IOnScreenKeyboardService OnScreenKeyboardService, IInputSim InputSim) : base(KeyboardTypes.Int, OnScreenKeyboardService, InputSim)
        {
        }
    }
}
