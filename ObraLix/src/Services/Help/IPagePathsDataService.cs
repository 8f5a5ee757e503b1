/*
 * Looks up help page path items by string key, with a separate UndefinedPagePath item.
 */
using CoreCs.BaseTypes;

namespace ObraLix.Services.Help
{
    public interface IPagePathsDataService
    {
        bool ContainsPagePath(string PagePathKey);
        HelpPagePathItem GetPagePath(string PagePathKey);

        HelpPagePathItem UndefinedPagePath { get; }
    }
}
