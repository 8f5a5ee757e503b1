using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Problem;
using GasKitUI.Views.Pos.Problem;
using System.Windows.Input;
using CoreCli.Log;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using LibCsServices.KeyboardNavigation;
namespace GasKitUI.KeyboardNavigation.Handlers{public class ProblemsHandler:GasKitNavigationHandler<ProblemsView,ProblemsViewModel>{public ProblemsHandler(IHotKeysManager<TUserActions>HotKeysManager,ILog Log):base(HotKeysManager,Log){}protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager){RegisterOpenProblemResolverTrigger();RegisterConfirmProblemTrigger();RegisterConfirmAllProblemsTrigger();}private void RegisterConfirmAllProblemsTrigger(){using(var RecipeTriggerAdder=this.NewTriggerAdder("ConfirmAllProblems").ForAction(TUserActions.UAProblemsScreenMarkAllAsRead,false).ForControl(View=>View.ConfirmAllProblems).Build()){RecipeTriggerAdder.DoCommand(ViewModel=>ViewModel.ConfirmAllProblems);}}private void RegisterOpenProblemResolverTrigger(){using(var RecipeTriggerAdder=this.NewTriggerAdder("SelectProblem").ForHotKey(new HotKeyInfo(ModifierKeys.None,Key.Enter),false).WithNoHint().Build()){RecipeTriggerAdder.WhenFocusWithin(View=>View.ProblemsListBox);RecipeTriggerAdder.DoCommand(ViewModel=>ViewModel.OpenProblemResolver);}}private void RegisterConfirmProblemTrigger(){using(var RecipeTriggerAdder=this.NewTriggerAdder("ConfirmSelectedProblem").ForHotKey(new HotKeyInfo(ModifierKeys.None,Key.Space),false).WithNoHint().Build()){RecipeTriggerAdder.WhenFocusWithin(View=>View.ProblemsListBox);RecipeTriggerAdder.DoCommand(ViewModel=>ViewModel.ConfirmSelectedProblem);}}}}
