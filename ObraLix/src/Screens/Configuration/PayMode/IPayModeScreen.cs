using ObraLix.Models.Configuration.PayMode;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.PayMode
{
    public interface IPayModeScreen : ICheckableItemScreen<IPayMode, CoreCs.BaseTypes.CPayMode>
    {
    }
}
