/*
 * Registers one keyboard trigger for the configurator password view: on each update, pressing
 * Enter while the element named "Password" has focus runs the view model's SubmitPassword command,
 * and no hint is shown for it.
 */
using System.Linq.Expressions;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Configuration;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using GasKitUI.Views.Configuration;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal class ConfiguratorPasswordHandler : GasKitNavigationHandler<ConfiguratorPasswordView, ConfiguratorPasswordViewModel>
  {
    public ConfiguratorPasswordHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
      : base(HotKeysManager, Log)
    { }

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      RegisterSubmitTrigger();
    }

    private void RegisterSubmitTrigger()
    {
      // The focus condition and the command are attached inside the using block, while the built
      // trigger is still in scope and before it is disposed.
      using (var builder = NewTriggerAdder("Submit").ForHotKey(Keys.Enter).WithNoHint().Build())
      {
        builder.WhenFocusedElement("Password");
        builder.DoCommand(x => x.SubmitPassword);
      }
    }
  }
}
