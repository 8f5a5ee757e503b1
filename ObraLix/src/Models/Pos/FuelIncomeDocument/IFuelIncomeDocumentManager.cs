using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FuelIncomeDocument
{
    public interface IFuelIncomeDocumentManager : IDocumentManager<IFuelIncomeDocument>
    {
    }
}
