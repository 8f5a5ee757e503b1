/*
 * A screen that submits a comment and then a password, in that parameter order, returning a
 * Result.
 */
using CoreCli;
using ObraLix.Helpers.TabIndexHelper;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration
{
    public interface ISubmitPasswordWithCommentScreen : LibCsServices.ScreenNavigation.IScreen
    {
        Result Submit(string Comment, string Password);
    }
}
