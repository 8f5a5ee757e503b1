using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Configuration.Scanner.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Scanner;

namespace ObraLix.Screens.Configuration.User
{
    public interface IReadLoginCardNumberProgressScreen : IScannerCheckStateScreen
    {
    }
}
