/*
 * Registers the activation screen's keyboard shortcuts through the base handler's trigger builder.
 * Enter is bound twice under different focus conditions. In the URL text box it moves focus to the
 * code box, and inside the code box it runs the Activate command. Down also moves focus from the
 * URL box to the code box, and Up moves it back. Esc runs Back. Each trigger is built without a
 * hint and has its focus condition and action set inside a using block before it is disposed.
 */
#pragma warning disable IDE1006 // Наименования стилей

namespace GasKitUI.KeyboardNavigation.Handlers;

using VelveTo.Configurator;
using CoreCli.Log;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Sys;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using GasKitUI.Views.Sys.Activation;

internal class ActivationNavigationHandler : GasKitNavigationHandler<ActivationScreenView, ActivationScreenViewModel>
{
    public ActivationNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
    {
    }

    /// <summary>
    /// Activate is registered before the Enter focus-move trigger. The two differ only in their
    /// focus condition: focus within the code box versus the URL box being focused.
    /// </summary>
    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
        RegisterActivateTrigger();
        RegisterGoToCodeTrigger();
        RegisterGoToActivatorUrlTrigger();
        RegisterCloseTrigger();
    }

    private void RegisterGoToCodeTrigger()
    {
        using (var aTrigger = NewTriggerAdder("GoToCodeByEnter")
            .ForHotKey(Keys.Enter, false)
            .WithNoHint()
            .Build())
        {
            // The URL box is referenced by element name, while the code box is reached through a
            // member of the view.
            aTrigger.WhenFocusedElement("txtBoxUrl");
            aTrigger.DoFocus(x => x.codeBox);
        }
        using (var aTrigger = NewTriggerAdder("GoToCodeByDown")
            .ForHotKey(Keys.Down, false)
            .WithNoHint()
            .Build())
        {
            aTrigger.WhenFocusedElement("txtBoxUrl");
            aTrigger.DoFocus(x => x.codeBox);
        }
    }

    private void RegisterGoToActivatorUrlTrigger()
    {
        using (var aTrigger = NewTriggerAdder("GoToActivatorUrl")
            .ForHotKey(Keys.Up, false)
            .WithNoHint()
            .Build())
        {
            aTrigger.WhenFocusWithin(x => x.codeBox);
            aTrigger.DoFocus("txtBoxUrl");
        }
    }

    private void RegisterActivateTrigger()
    {
        using (var aTrigger = NewTriggerAdder("Activate")
            .ForHotKey(Keys.Enter, false)
            .WithNoHint()
            .Build())
        {
            aTrigger.WhenFocusWithin(x => x.codeBox);
            aTrigger.DoCommand(x => x.Activate);
        }
    }

    private void RegisterCloseTrigger()
    {
        using (var aTrigger = NewTriggerAdder("Close")
            .ForHotKey(Keys.Esc, false)
            .WithNoHint()
            .Build())
        {
            // Unlike the other triggers, this one sets no focus condition.
            aTrigger.DoCommand(x => x.Back);
        }
    }
}
