/*
 * Extends the keyboard service with a call that sets its language layout list.
 */
using System.Collections.Generic;

namespace LibCsControls.OnScreenKeyboard
{
    public interface IOnScreenKeyboardServiceConfigurator : IOnScreenKeyboardService
    {
        void ConfigLanguages(List<KeyboardTypes> LanguageLayouts);
    }
}
