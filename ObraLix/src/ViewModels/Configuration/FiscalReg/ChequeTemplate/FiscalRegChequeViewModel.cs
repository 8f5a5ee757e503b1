/*
 * Backs the cheque-template screen of a fiscal register item. The inherited item-editor logic
 * tracks deletion of the item and decides whether editing is allowed. This class adds one editor,
 * for the template preview width, which starts from the screen's configurator item and writes
 * edits back through that item's SetTemplatePreviewWidth.
 */
namespace ObraLix.ViewModels.Configuration.FiscalReg.ChequeTemplate
{
  using Catel;
  using CoreCs.Values.common.ValueEditor;
  using ObraLix.Models.Configuration.Common.ChequeTemplate;
  using ObraLix.Models.Configuration.FiscalReg;
  using ObraLix.Screens.Configuration;
  using ObraLix.Screens.Navigation;
  using ObraLix.Services.Message;
  using ObraLix.ViewModels.Commands.factories;

  public class FiscalRegChequeViewModel : ItemEditorViewModel<IFiscalReg, CoreCs.BaseTypes.CFiscalReg>
  {
    private readonly IFiscalRegChequeTemplateScreen m_Screen;

    private readonly IFiscalReg m_FiscalReg;

    public FiscalRegChequeViewModel(
      IFiscalRegChequeTemplateScreen Screen,
      IGasKitNavigation GasKitNavigation,
      ILocalizedMessageService LocalizedMessageService,
      IGkCommandFactory GkCommandFactory,
      IValueEditorFactory ValueEditorFactory)
      : base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
    {
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      m_Screen = Screen;

      // This is the same object the base class exposes as Item. The base constructor has already
      // checked Screen for null before this line runs.
      m_FiscalReg = Screen.ConfiguratorItem;

      // The setter lambda reads the readonly m_FiscalReg field, so every edit goes to the item
      // captured at construction, even if the screen later points elsewhere.
      TemplatePreviewWidth = ValueEditorFactory.Create(
                  m_FiscalReg.TemplatePreviewWidth,
                    (param) => m_FiscalReg.SetTemplatePreviewWidth(param),//ValueEditorSetter_Modifier
                    "FiscalReg_SetTemplatePreviewWidth"
                  )
                .Async()
                .Build();

    }

    public IFiscalRegChequeTemplateScreen Screen
    {
      get
      {
        return m_Screen;
      }
    }

    /// <summary>
    /// Nullable, so the editor can also hold no width at all.
    /// </summary>
    public IValueEditor<uint?> TemplatePreviewWidth { get; private set; }
  }
}
