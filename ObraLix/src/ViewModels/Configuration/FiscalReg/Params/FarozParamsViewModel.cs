/*
 * Wraps an IFarozParams model in two string value editors, URL and DeviceID, for the configuration
 * view. Each editor takes its starting value from the model and passes edits back through the
 * model's own Set method. Both editors are built the same way and do not depend on each other.
 */
namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  using Catel;
  using CoreCs.Values.common.Value;
  using CoreCs.Values.common.ValueEditor;
  using ObraLix.Models.Configuration.FiscalReg.Params;

  public class FarozParamsViewModel : GkViewModelBase
  {
    public FarozParamsViewModel(
      IFarozParams Params,
      IValueEditorFactory ValueEditorFactory)
    {
      Argument.IsNotNull("Params", Params);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      this.Params = Params;

      // The setters capture the checked constructor argument, so they never see a null model.
      URL = ValueEditorFactory.Create(
                Params.URL,
                    (param) => Params.SetURL(param),//ValueEditorSetter_Modifier
                    "Faroz_SetURL"
                  )
                .Async()
                .Build();

      DeviceID = ValueEditorFactory.Create(
                Params.DeviceID,
                    (param) => Params.SetDeviceID(param),//ValueEditorSetter_Modifier
                    "Faroz_SetDeviceID"
                  )
                .Async()
                .Build();
    }

    private IFarozParams Params { get; set; }

    public IValueEditor<string> URL { get; private set; }

    public IValueEditor<string> DeviceID { get; private set; }
  }
}
