using ObraLix.Screens.Configuration.Scanner;

namespace ObraLix.Screens.Configuration.User
{
    public interface IReadLoginCardNumberProgressScreen : IScannerCheckStateScreen
    {
    }
}
