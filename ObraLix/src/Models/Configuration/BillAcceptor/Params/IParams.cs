using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BillAcceptor.Params
{
    /// <summary>
    /// Параметры протокола устройства
    /// </summary>
    public interface IParams : IUpdatableModel<CBillAcceptor>
    {
    }
}
