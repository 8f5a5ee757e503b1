/*
 * Screen listing the available sourcers templates. It requires a non-null log viewer instance,
 * exposes it, and builds a fixed text title.
 */
using GkLogViewLib.ViewModels;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using TextScreenTitleBase = GkLogViewLib.Screens.TextScreenTitleBase;

namespace GkLogViewLib.Screens
{
    public class SourcersTemplatesScreen : LogViewerScreenBase, ISourcersTemplatesScreen
    {
        private TextScreenTitleBase m_TextTitle;

        public SourcersTemplatesScreen(int ScreenType, ILogViewerInstance LogViewerInstance, ILog Log)
            : base(ScreenType, Log)
        {
            // Throws at construction on a null instance. The template editor screen accepts its
            // instance without this check.
            Catel.Argument.IsNotNull("LogViewerInstance", LogViewerInstance);
            this.LogViewerInstance = LogViewerInstance;
        }

        protected override IScreenTitleController CreateTitle()
        {
            m_TextTitle = new TextScreenTitleBase();
            m_TextTitle.SetTitle("Список доступных шаблонов");
            return m_TextTitle;
        }

        public ILogViewerInstance LogViewerInstance { get; private set; }
    }
}
