/*
 * View model with no state or editors beyond its base class.
 */
using Catel.MVVM;
using Catel.Data;

namespace ObraLix.ViewModels.Configuration.TradeDisplay.Params
{
public class NullParamsViewModel : ObraLix.ViewModels.GkViewModelBase
{
     public NullParamsViewModel () {} 
}
}
