using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.BarcodeCollector
{
    /// <summary>
    /// Интерфейс менеджера терминалов сбора данных
    /// </summary>
    public interface IBarcodeCollectorManager : IManager<IBarcodeCollector, CBarcodeCollector>
    {
    }
}
