/*
 * Language keyboard bound to the Russian layout type; it passes the service and input simulator
 * straight to its base.
 */
using LibCsServices.InputSim;

namespace LibCsControls.OnScreenKeyboard.impl
{
    public class RussianOnScreenKeyboard : LanguageOnScreenKeyboard
    {
        public RussianOnScreenKeyboard(IOnScreenKeyboardService OnScreenKeyboardService, IInputSim InputSim) :
            base(KeyboardTypes.Rus, OnScreenKeyboardService, InputSim) 
        {}
    }
}
