/*
 * Wraps an IFelix80FParams model in two string value editors, Password and AccessPassword, for the
 * configuration view. Each editor begins with the model's current value and sends edits back
 * through SetPassword or SetAccessPassword. The two values are kept and edited separately; nothing
 * here links or compares them.
 */
namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  using Catel;
  using CoreCs.Values.common.Value;
  using CoreCs.Values.common.ValueEditor;
  using ObraLix.Models.Configuration.FiscalReg.Params;

  public class Felix80FParamsViewModel : GkViewModelBase
  {
    public Felix80FParamsViewModel(
      IFelix80FParams Params,
      IValueEditorFactory ValueEditorFactory)
    {
      Argument.IsNotNull("Params", Params);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      this.Params = Params;
      // Params was assigned on the line above, and both lambdas reach the model through the
      // captured constructor argument.
      Password = ValueEditorFactory.Create(
                Params.Password,
                    (param) => Params.SetPassword(param),//ValueEditorSetter_Modifier
                    "Felix80F_SetPassword"
                  )
                .Async()
                .Build();

      AccessPassword = ValueEditorFactory.Create(
                Params.AccessPassword,
                    (param) => Params.SetAccessPassword(param),//ValueEditorSetter_Modifier
                    "Felix80F_SetAccessPassword"
                  )
                .Async()
                .Build();
    }

    private IFelix80FParams Params { get; set; }

    public IValueEditor<string> Password { get; private set; }

    public IValueEditor<string> AccessPassword { get; private set; }
  }
}
