/*
 * Gives the XmlExportView form a single keyboard shortcut: DoUpdate registers a hint-less Space
 * trigger named SelectShift that runs the view model's ToggleSelecteShift command.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.XmlExport;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.XmlExport;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  /// <summary>
  /// Следит за нажатием клавиш в процессе работы с <see cref="XmlExportView"/>.
  /// </summary>
  internal class XmlExportHandler : GasKitNavigationHandler<XmlExportView, XmlExportViewModel>
  {
    public XmlExportHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log) : base(HotKeysManager, Log)
    {
    }

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      RegisterSelectShit();
    }

    private void RegisterSelectShit()
    {
      using (var triggerAdder = NewTriggerAdder("SelectShift")
                     .ForHotKey(Keys.Space, false)
                     .WithNoHint()
                     .Build())
      {
        // No focus or state condition is attached, so every Space press handled here toggles the
        // selection; the command receives a null parameter.
        triggerAdder.DoCommand(Vm =>  Vm.ToggleSelecteShift, null);
      }
    }
  }
}
