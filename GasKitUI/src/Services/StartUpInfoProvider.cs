namespace GasKitUI.Services
{
    /// <summary>
    /// Сведения о запуске программы: аргументы командной строки.
    /// </summary>
    public interface IStartUpInfoProvider
    {
        /// <summary>
        /// Аргументы, с которыми запущена программа.
        /// </summary>
        string[] Arguments { get; }
    }

    /// <summary>
    /// Сведения о запуске, полученные при старте приложения.
    /// </summary>
    public class StartUpInfoProvider : IStartUpInfoProvider
    {
        public StartUpInfoProvider(string[] Arguments)
        {
            this.Arguments = Arguments ?? new string[0];
        }

        public string[] Arguments { get; private set; }
    }
}
