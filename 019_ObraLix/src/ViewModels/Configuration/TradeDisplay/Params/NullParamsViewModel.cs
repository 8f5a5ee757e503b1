using Catel.MVVM;
using ObraLix.Services.UserInformer;
using ObraLix.Services.DialogService;
using Catel.Data;

namespace ObraLix.ViewModels.Configuration.TradeDisplay.Params
{
public class NullParamsViewModel : CoreCs.Controls.GkViewModelBase
{
     public NullParamsViewModel () {} 
}
}
