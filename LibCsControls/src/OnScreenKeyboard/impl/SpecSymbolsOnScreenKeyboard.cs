/*
 * Registers as KeyboardTypes.Spec through LanguageOnScreenKeyboard, unlike the numeric and date
 * keyboards, which derive from OnScreenKeyboardBase.
 */
using LibCsServices.InputSim;

namespace LibCsControls.OnScreenKeyboard.impl
{
    public class SpecSymbolsOnScreenKeyboard : LanguageOnScreenKeyboard
    {
        public SpecSymbolsOnScreenKeyboard(IOnScreenKeyboardService OnScreenKeyboardService, IInputSim InputSim) : base(KeyboardTypes.Spec, OnScreenKeyboardService, InputSim)
        {
        }
    }
}
