/*
 * Builds editors for the parameters of the Prim fiscal register: the password and four flags
 * covering retractor setup, retract, present and skipping the Z report. Each editor is built from
 * the model's current value and a lambda that calls the matching Set method, with its own key
 * string, and is marked Async before Build.
 */
using Catel;

using CoreCs.Values.common.ValueEditor;

using ObraLix.Models.Configuration.FiscalReg.Params;

namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  public class PrimParamsViewModel: GkViewModelBase
  {
    public PrimParamsViewModel(IPrimParams Params, IValueEditorFactory ValueEditorFactory)
    {
      // The arguments are checked before any editor is created, so a null model or factory fails
      // here rather than partway through construction.
      Argument.IsNotNull("Params", Params);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      this.Params=Params;

      Password=ValueEditorFactory.Create(Params.Password, param => Params.SetPassword(param), "Prim_SetPassword").Async().Build();
      DoSetupRetractor=ValueEditorFactory.Create(Params.DoSetupRetractor, param => Params.SetDoSetupRetractor(param), "Prim_SetDoSetupRetractor").Async().Build();
      IsRetract=ValueEditorFactory.Create(Params.IsRetract, param => Params.SetIsRetract(param), "Prim_SetIsRetract").Async().Build();
      IsPrezent=ValueEditorFactory.Create(Params.IsPrezent, param => Params.SetIsPrezent(param), "Prim_SetIsPrezent").Async().Build();
      DoNotPrintZReport=ValueEditorFactory.Create(Params.DoNotPrintZReport, param => Params.SetDoNotPrintZReport(param), "Prim_SetDoNotPrintZReport").Async().Build();
    }

    IPrimParams  Params { get; set;}

    public  IValueEditor<string>   Password          {get; private set;}
    public  IValueEditor<bool?>    DoSetupRetractor  {get; private set;}
    public  IValueEditor<bool?>    IsRetract         {get; private set;}
    public  IValueEditor<bool?>    IsPrezent         {get; private set;}
    public  IValueEditor<bool?>    DoNotPrintZReport {get; private set;}
  }
}
