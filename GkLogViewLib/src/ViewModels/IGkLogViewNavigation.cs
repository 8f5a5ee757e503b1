/*
 * Navigation to the editor for a given template or to the templates list, each returning a Result,
 * plus closing the current modal.
 */
using CoreCli;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

namespace GkLogViewLib.ViewModels
{
    public interface IGkLogViewNavigation
    {
        Result SourcerTemplateEditor(ISourcersTemplate SourcersTemplate);
        Result SourcersTemplates();
        void CloseModal();
    }
}
