using CoreCs.Values.common.Value;

namespace LibCsBaseControls
{
    public interface IKeyboardVisibilityService
    {
        /// <summary>
        /// Is keyboard visible.
        /// </summary>
        IValue<bool> IsVisible { get; }

        /// <summary>
        /// Is keyboard expected.
        /// </summary>
        IValue<bool> IsKeyboardExpected { get; }

        /// <summary>
        /// Hide soft keyboard.
        /// </summary>
        void HideKeyboard();

        /// <summary>
        /// Show soft keyboard.
        /// </summary>
        void ShowKeyboard();

        void SetKeyboardVisiblity(bool IsVisible);

        void SetIsKeyboardExpected(bool IsExpected);
    }
}
