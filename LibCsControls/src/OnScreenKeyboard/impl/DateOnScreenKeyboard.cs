/*
 * Passes KeyboardTypes.Date, the owning service and the input simulator to OnScreenKeyboardBase,
 * adding no behaviour of its own.
 */
using LibCsServices.InputSim;

namespace LibCsControls.OnScreenKeyboard.impl
{
    public class DateOnScreenKeyboard : OnScreenKeyboardBase
    {
        public DateOnScreenKeyboard(IOnScreenKeyboardService OnScreenKeyboardService, IInputSim InputSim) : base(KeyboardTypes.Date, OnScreenKeyboardService, InputSim)
        {
        }
    }
}
