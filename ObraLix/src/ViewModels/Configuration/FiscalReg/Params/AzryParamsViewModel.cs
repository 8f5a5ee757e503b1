/*
 * Wraps an IAzryParams model in two string value editors, Port and TerminalNumber, for the
 * configuration view. Each editor is seeded from the model's current value and sends edits back
 * through the matching Set method. The two are built independently in the same way, so neither
 * depends on the other.
 */
namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  using Catel;
  using CoreCs.Values.common.Value;
  using CoreCs.Values.common.ValueEditor;
  using ObraLix.Models.Configuration.FiscalReg.Params;

  public class AzryParamsViewModel : GkViewModelBase
  {
    public AzryParamsViewModel(
      IAzryParams Params,
      IValueEditorFactory ValueEditorFactory)
    {
      Argument.IsNotNull("Params", Params);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      this.Params = Params;

      // Both arguments are checked above, so Params is non-null whenever these setter lambdas
      // later run.
      Port = ValueEditorFactory.Create(
                Params.Port,
                    (param) => Params.SetPort(param),//ValueEditorSetter_Modifier
                    "Azry_SetPort"
                  )
                .Async()
                .Build();

      TerminalNumber = ValueEditorFactory.Create(
                Params.TerminalNumber,
                    (param) => Params.SetTerminalNumber(param),//ValueEditorSetter_Modifier
                    "Azry_SetTerminalNumber"
                  )
                .Async()
                .Build();
    }

    private IAzryParams Params { get; set; }

    public IValueEditor<string> Port { get; private set; }

    public IValueEditor<string> TerminalNumber { get; private set; }
  }
}
