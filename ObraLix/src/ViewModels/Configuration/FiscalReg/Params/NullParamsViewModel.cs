/*
 * Accepts a parameter set but builds no editors and exposes no properties of its own.
 */
using Catel;

using CoreCs.Values.common.ValueEditor;

using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;

namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  public class NullParamsViewModel: GkViewModelBase
  {
    public NullParamsViewModel(IParams Params)
    {
    }
  }
}
