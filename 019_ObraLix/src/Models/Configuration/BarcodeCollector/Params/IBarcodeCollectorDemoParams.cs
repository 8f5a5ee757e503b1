using CoreCs.BaseTypes;
using VelveTo.Configurator.BarcodeCollector;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BarcodeCollector.Params
{
    public interface IBarcodeCollectorDemoParams : IParams, IUpdatable
    {
    }
}
