using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FiscalReg
{
    /// <summary>
    /// Параметры протокола устройства
    /// </summary>
    public interface IParams : IUpdatableModel<CFiscalReg>
    {
    }
}
