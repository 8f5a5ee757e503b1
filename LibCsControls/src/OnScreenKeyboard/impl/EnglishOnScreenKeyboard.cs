/*
 * Language keyboard bound to the English layout type; it passes the service and input simulator
 * straight to its base.
 */
using LibCsServices.InputSim;

namespace LibCsControls.OnScreenKeyboard.impl
{
    public class EnglishOnScreenKeyboard : LanguageOnScreenKeyboard
    {
        public EnglishOnScreenKeyboard(IOnScreenKeyboardService OnScreenKeyboardService, IInputSim InputSim) :
            base(KeyboardTypes.En, OnScreenKeyboardService, InputSim)
        { }
    }
}
