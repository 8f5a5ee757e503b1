/*
 * Focus element info that adds a parent name and an optional, nullable selector index.
 */
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService
{
    public interface IElementAdditionalInfo : IElementInfo
    {
        string ParentName { get; }

        int? SelectorIndex { get; }
    }
}
