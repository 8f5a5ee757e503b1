/*
 * A screen that takes a password through Submit and exposes PasswordSubmittedCallBack, an Action
 * receiving a Result.
 */
using System;
using CoreCli;
using ObraLix.Helpers.TabIndexHelper;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration
{
    public interface IConfiguratorPasswordScreen : LibCsServices.ScreenNavigation.IScreen
    {
        Result Submit(string Password);

        Action<Result> PasswordSubmittedCallBack { get; }
    }
}
