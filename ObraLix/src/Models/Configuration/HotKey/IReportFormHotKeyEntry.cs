using CoreCs.BaseTypes;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IReportFormHotKeyEntry : IHotKeyEntry<Id<CReportForm>>
    {
    }
}
