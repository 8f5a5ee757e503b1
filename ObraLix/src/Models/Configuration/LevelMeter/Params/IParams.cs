using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.LevelMeter.Params
{
    /// <summary>
    /// Параметры протокола устройства
    /// </summary>
    public interface IParams : IUpdatableModel<CLevelMeter>
    {
    }
}
