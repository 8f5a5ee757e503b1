using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.PayMode;

namespace ObraLix.Screens.Configuration
{
    public interface IPayModeChequeTemplateScreen : ITemplateScreen<IPayMode, CPayMode>
    {
    }
}
