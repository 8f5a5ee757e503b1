using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IHotKeyConfigurator : IConfigurator<IHotKeyEntriesList, CMisc>
    {
    }
}
