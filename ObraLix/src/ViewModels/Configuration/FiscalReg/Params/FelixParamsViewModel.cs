/*
 * Builds editors for the parameters of the Felix fiscal register: password, left margin, Z-buffer
 * and no-cut flags, and access password. Each editor is built from the model's current value and a
 * lambda that calls the matching Set method, and is marked Async before Build.
 */
using Catel;

using CoreCs.Values.common.ValueEditor;

using ObraLix.Models.Configuration.FiscalReg.Params;

namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  public class FelixParamsViewModel: GkViewModelBase
  {
    public FelixParamsViewModel(IFelixParams Params, IValueEditorFactory ValueEditorFactory)
    {
      // Both arguments are checked first, because every editor created below dereferences them.
      Argument.IsNotNull("Params", Params);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      this.Params=Params;

      Password=ValueEditorFactory.Create(Params.Password, param => Params.SetPassword(param), "Felix_SetPassword").Async().Build();
      LeftMargin=ValueEditorFactory.Create(Params.LeftMargin, param => Params.SetLeftMargin(param), "Felix_SetLeftMargin").Async().Build();
      IsZBuffer=ValueEditorFactory.Create(Params.IsZBuffer, param => Params.SetIsZBuffer(param), "Felix_SetIsZBuffer").Async().Build();
      NoCut=ValueEditorFactory.Create(Params.NoCut, param => Params.SetNoCut(param), "Felix_SetNoCut").Async().Build();
      AccessPassword=ValueEditorFactory.Create(Params.AccessPassword, param => Params.SetAccessPassword(param), "Felix_SetAccessPassword").Async().Build();
    }

    IFelixParams  Params { get; set;}

    /// <summary>
    /// Each editor is assigned once in the constructor, and the private setters stop outside code
    /// from replacing it.
    /// </summary>
    public  IValueEditor<string>   Password       {get; private set;}
    public  IValueEditor<int?>     LeftMargin     {get; private set;}
    public  IValueEditor<bool?>    IsZBuffer      {get; private set;}
    public  IValueEditor<bool?>    NoCut          {get; private set;}
    public  IValueEditor<string>   AccessPassword {get; private set;}
  }
}
