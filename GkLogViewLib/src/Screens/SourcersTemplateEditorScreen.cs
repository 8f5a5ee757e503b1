/*
 * Screen for editing one sourcers template. It carries the shared log viewer instance for its view
 * model and supplies a fixed text title. The template to edit arrives as a navigation screen
 * parameter.
 */
using GkLogViewLib.ViewModels;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;
using LibCsServices.ScreenNavigation;
using CoreCli.Log;

namespace GkLogViewLib.Screens
{
    public class SourcersTemplateEditorScreen : LogViewerScreenBase, ISourcersTemplateEditorScreen
    {
        private readonly ILogViewerInstance m_LogViewerInstance;
        private TextScreenTitleBase m_TextTitle;

        public SourcersTemplateEditorScreen(int ScreenType, ILogViewerInstance LogViewerInstance, ILog Log)
            : base(ScreenType, Log)
        {
            m_LogViewerInstance = LogViewerInstance;
        }

        protected override IScreenTitleController CreateTitle()
        {
            m_TextTitle = new TextScreenTitleBase();
            m_TextTitle.SetTitle("Редактирование шаблона");
            return m_TextTitle;
        }

        public ILogViewerInstance LogViewerInstance
        {
            get { return m_LogViewerInstance; }
        }

        /// <summary>
        /// Nothing in this class assigns it. Its value comes from the screen parameter named
        /// SourcersTemplate.
        /// </summary>
        [ScreenParam("SourcersTemplate", true)]
        public ISourcersTemplate SourcersTemplate { get; private set; }
    }
}
