/*
 * Exposes the URL setting of an IFiscalBoxParams model as a single string value editor. The editor
 * is seeded from the model's URL and passes every edit back through SetURL.
 */
namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  using Catel;
  using CoreCs.Values.common.Value;
  using CoreCs.Values.common.ValueEditor;
  using ObraLix.Models.Configuration.FiscalReg.Params;

  public class FiscalBoxParamsViewModel : GkViewModelBase
  {
    public FiscalBoxParamsViewModel(
      IFiscalBoxParams Params,
      IValueEditorFactory ValueEditorFactory)
    {
      Argument.IsNotNull("Params", Params);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      this.Params = Params;

      // The lambda captures the constructor argument, which was checked for null above.
      URL = ValueEditorFactory.Create(
                Params.URL,
                    (param) => Params.SetURL(param),//ValueEditorSetter_Modifier
                    "FiscalBox_SetURL"
                  )
                .Async()
                .Build();
    }

    private IFiscalBoxParams Params { get; set; }

    public IValueEditor<string> URL { get; private set; }
  }
}
