using ObraLix.Models.Configuration.Common;

namespace ObraLix.Screens.Configuration.Scanner
{
    public interface IScannerCheckStateScreen : IDeviceCheckStateScreen
    {
        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        IScannable Scannable { get; }
    }
}
