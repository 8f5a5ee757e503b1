
namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{
    public interface IArcus2Params : IParams
    {
    }
}
