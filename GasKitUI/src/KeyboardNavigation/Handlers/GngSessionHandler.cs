/*
 * Binds keyboard shortcuts for the session form. Each update registers a single Enter trigger that
 * runs the view model's OpenDetails command.
 */
using ObraLix;
using ObraLix.ViewModels;
using ObraLix.ViewModels.DBaseGoods;
using ObraLix.ViewModels.Pos.GngSession;
using CoreCli.Log;
using LibCsControls;
using LibCsMvvm;
using LibCsServices;
using VelveTo.Configurator;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using VelveTo.SalesManager;
using GasKitUI.Views.Pos.GngSession;
using ObraLix.Services.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// Описывает ответственность, реализующую горячие клавиши для формы "Сессия ГнГ"
    /// </summary>
    internal class GngSessionHandler : GasKitNavigationHandler<GngSessionView, GngSessionViewModel>
    {
        //Конструкторы класса
        public GngSessionHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // Registration happens here rather than in the constructor, so the trigger is built
            // each time DoUpdate runs with the hot-keys manager.
            RegisterOnEnterTrigger();
        }

        private void RegisterOnEnterTrigger()
        {
            // No focus condition is set, so Enter is bound to OpenDetails without requiring focus
            // on a particular control. The condition and the command must be set inside the using
            // block, before the adder is disposed.
            using (var TriggerAdder = NewTriggerAdder("OpenDetails")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint().Build())
            {
                TriggerAdder.DoCommand(Vm => Vm.OpenDetails);
            }
        }
    }

}
