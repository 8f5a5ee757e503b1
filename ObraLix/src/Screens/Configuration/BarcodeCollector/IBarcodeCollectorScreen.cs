using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.BarcodeCollector
{
    public interface IBarcodeCollectorScreen : ICheckableItemScreen<IBarcodeCollector, CoreCs.BaseTypes.CBarcodeCollector>
    {
    }
}
