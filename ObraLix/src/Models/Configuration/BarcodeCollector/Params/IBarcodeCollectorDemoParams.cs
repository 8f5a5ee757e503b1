using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BarcodeCollector.Params
{
    public interface IBarcodeCollectorDemoParams : IParams, IUpdatable
    {
    }
}
