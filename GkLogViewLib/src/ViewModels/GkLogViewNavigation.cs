/*
 * Sets up screen navigation for the viewer and then opens screens as modals. The constructor
 * builds a navigation tree of three screens keyed by the path constants. It then wraps the tree in
 * a navigation service and registers that service in the Catel IoC container. The public methods
 * open screens as modals through that service, first hiding any modal that is already shown.
 */
using System.Collections.Generic;

using Catel.IoC;

using CoreCli;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using LibCsServices.ScreenNavigation.Navigation.impl;
using CoreCs.Containers;

using GkLogViewLib.Screens;

using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

namespace GkLogViewLib.ViewModels
{
    public class GkLogViewNavigation : IGkLogViewNavigation
    {
        /// <summary>
        /// Each constant is used both as the tree item's path and as its third argument, and the
        /// constant is later passed to OpenModal, so renaming one changes all of these together.
        /// </summary>
        public const string NavSourcersTemplatesPath        = "SourcersTemplates";
        public const string NavSourcersTemplateEditorPath   = "SourcersTemplateEditor";
        public const string NavLogviewerScreenPath          = "LogViewer";

        private readonly IScreenNavigationService m_ScreenNavigationService;

        //==============================================================================
        //      Constructor
        //==============================================================================
        public GkLogViewNavigation ( ILogViewerInstance LogViewerInstance, ILog AppLog)
        {
            var navFact = new ScreenNavigationFactory();
            // Each component gets its own log, derived from AppLog through DuplicateAdd with a
            // distinct name.
            var navTree = navFact.CreateNavigationTree( AppLog.DuplicateAdd( "ScreenNavigation.Tree"));

            // All three screens are created here, before any navigation happens, and they share
            // the same LogViewerInstance.
            navTree.Add( navFact.CreateNavigationItem( NavLogviewerScreenPath, new LogViewerScreen( 1, LogViewerInstance, AppLog.DuplicateAdd( "Screens.LogViewer")), NavLogviewerScreenPath));
            navTree.Add( navFact.CreateNavigationItem( NavSourcersTemplatesPath, new SourcersTemplatesScreen( 1, LogViewerInstance, AppLog.DuplicateAdd( "Screens.SourcersTemplates")), NavSourcersTemplatesPath));
            navTree.Add( navFact.CreateNavigationItem( NavSourcersTemplateEditorPath, new SourcersTemplateEditorScreen( 1, LogViewerInstance, AppLog.DuplicateAdd( "Screens.SourcersTemplateEditor")), NavSourcersTemplateEditorPath));

            // The service is built after all three items are added, so it receives the complete
            // tree.
            m_ScreenNavigationService = navFact.CreateScreenNavigationService( navTree, 1, AppLog.DuplicateAdd( "ScreenNavigation.Service"));

            // Other code can then resolve IScreenNavigationService from IoC.Instance and get this
            // same instance.
            IoC.Instance.RegisterInstance<IScreenNavigationService>( m_ScreenNavigationService);
        }

        //------------------------------------------------------------------------------
        public Result SourcerTemplateEditor ( ISourcersTemplate SourcersTemplate)
        {
            // The template reaches the editor in this dictionary under the key SourcersTemplate.
            var args = new Dictionary<string,object> ();
            args.Add( "SourcersTemplate", SourcersTemplate);

            // Any open modal, such as the templates list, is hidden before the editor opens.
            if (m_ScreenNavigationService.ModalItem != null)
            {
                m_ScreenNavigationService.HideModal();
            }

            return  m_ScreenNavigationService.OpenModal( NavSourcersTemplateEditorPath, args);
        }

        //------------------------------------------------------------------------------
        public Result SourcersTemplates ()
        {
            if (m_ScreenNavigationService.ModalItem != null)
            {
                m_ScreenNavigationService.HideModal();
            }

            // The templates screen is opened without arguments.
            return  m_ScreenNavigationService.OpenModal( NavSourcersTemplatesPath, null);
        }

        //------------------------------------------------------------------------------
        public void CloseModal()
        {
            // Does nothing when no modal is open, so repeated calls hide a modal only once.
            if (m_ScreenNavigationService.ModalItem != null)
            {
                m_ScreenNavigationService.HideModal();
            }
        }
    } // class GkLogViewNavigation

} // namespace
