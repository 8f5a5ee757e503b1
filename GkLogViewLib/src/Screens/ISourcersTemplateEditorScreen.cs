/*
 * Screen for editing one sourcers template, exposing both that template and the log viewer
 * instance it works with.
 */
using GkLogViewLib.ViewModels;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;
using LibCsServices.ScreenNavigation;

namespace GkLogViewLib.Screens
{
    public interface ISourcersTemplateEditorScreen : IScreen
    {
        ILogViewerInstance LogViewerInstance { get; }
        ISourcersTemplate SourcersTemplate { get; }
    }
}
