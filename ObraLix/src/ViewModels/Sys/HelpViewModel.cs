/*
 * View model with no members of its own; its behavior comes entirely from GkViewModelBase.
 */
namespace ObraLix.ViewModels.Sys
{
    public class HelpViewModel
        : GkViewModelBase
    {
    }
}
