/*
 * Exposes the ExtDrvPath setting of an IAtolDto10Params model as one string value editor for the
 * view. The editor starts from the model's current path and sends each edit back through
 * SetExtDrvPath.
 */
namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  using Catel;
  using CoreCs.Values.common.Value;
  using CoreCs.Values.common.ValueEditor;
  using ObraLix.Models.Configuration.FiscalReg.Params;

  public class AtolDto10ParamsViewModel : GkViewModelBase
  {
    public AtolDto10ParamsViewModel(
      IAtolDto10Params Params,
      IValueEditorFactory ValueEditorFactory)
    {
      Argument.IsNotNull("Params", Params);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      this.Params = Params;

      // The lambda captures the constructor argument, which is the same object stored in the
      // private Params property.
      ExtDrvPath = ValueEditorFactory.Create(
                Params.ExtDrvPath,
                    (param) => Params.SetExtDrvPath(param),//ValueEditorSetter_Modifier
                    "AtolDto10_SetExtDrvPath"
                  )
                .Async()
                .Build();
    }

    public IValueEditor<string> ExtDrvPath { get; private set; }

    private IAtolDto10Params Params { get; set; }
  }
}
