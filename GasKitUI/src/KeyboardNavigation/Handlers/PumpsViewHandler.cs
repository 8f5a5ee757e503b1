using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Pumps;
using GasKitUI.Views.Pos.Pumps;
using CoreCli.Log;
using VelveTo.Configurator;
using LibCsServices.KeyboardNavigation;
namespace GasKitUI.KeyboardNavigation.Handlers{class PumpsViewHandler:GasKitNavigationHandler<PumpsView,PumpsScreenViewModel>{public PumpsViewHandler(IGasKitHotKeysManager HotKeysManager,ILog Log):base(HotKeysManager,Log){}protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager){using(var RecipeTriggerAdder=this.NewTriggerAdder("OpenCounters").ForAction(TUserActions.UAGlobalShowCountersScreen,false).ForControl(View=>View.CountersButton).Build()){RecipeTriggerAdder.DoNotHandle();}}}}
