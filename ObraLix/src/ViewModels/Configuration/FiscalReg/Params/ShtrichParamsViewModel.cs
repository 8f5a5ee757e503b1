/*
 * Builds editors for the parameters of the Shtrich fiscal register: picture start, picture end and
 * password, all held as nullable integers. Each editor reads the model's current value and writes
 * changes back through the matching Set method.
 */
using Catel;

using CoreCs.Values.common.ValueEditor;

using ObraLix.Models.Configuration.FiscalReg.Params;

namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  public class ShtrichParamsViewModel: GkViewModelBase
  {
    public ShtrichParamsViewModel(IShtrichParams Params, IValueEditorFactory ValueEditorFactory)
    {
      Argument.IsNotNull("Params", Params);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      this.Params=Params;

      // The three editors differ only in property, setter and key string. A new parameter would
      // follow the same Create, Async, Build chain.
      PictureStart=ValueEditorFactory.Create(Params.PictureStart, param => Params.SetPictureStart(param), "Shtrich_SetPictureStart").Async().Build();
      PictureEnd=ValueEditorFactory.Create(Params.PictureEnd, param => Params.SetPictureEnd(param), "Shtrich_SetPictureEnd").Async().Build();
      Password=ValueEditorFactory.Create(Params.Password, param => Params.SetPassword(param), "Shtrich_SetPassword").Async().Build();
    }

    IShtrichParams  Params { get; set;}

    public  IValueEditor<int?>   PictureStart {get; private set;}
    public  IValueEditor<int?>   PictureEnd   {get; private set;}
    public  IValueEditor<int?>   Password     {get; private set;}
  }
}
