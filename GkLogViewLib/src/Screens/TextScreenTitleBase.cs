/*
 * Holds a screen title in a dispatcher-backed editable value: SetTitle writes it, and Title
 * exposes it read-only for binding.
 */
namespace GkLogViewLib.Screens {
    using CoreCs.Values.common.Value;
    using LibCsServices.ScreenNavigation.impl;

    public class TextScreenTitleBase : ScreenTitleBase, ITextTitle {
        public void SetTitle(string Title) {
            m_Title.Value = Title;
        }

        public IValue<string> Title => m_Title;

        private readonly DispatcherEditableValue<string> m_Title = new DispatcherEditableValue<string>();
    }
}
