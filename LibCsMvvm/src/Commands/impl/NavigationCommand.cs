/*
 * Builds commands that open a screen found by its navigation path. Create looks the path up in the
 * navigation tree and makes the run check depend on that screen's CanOpen. Running the command
 * asks the navigation service whether the path can be opened, then opens it with the stored
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;

using LibCsServices.ScreenNavigation;
using CoreCs.Events;
using CoreCs.Events.impl;

using static CoreCli.CodeAssist;


namespace LibCsMvvm.Commands.impl
{
    public class NavigationCommand : Command
    {

        /// <summary>
        /// Метод трансформации из пути в команду, потом объекта в открывашку
        /// </summary>
        public static NavigationCommand Create
        (
            IDispatcherService DispatcherService,
            IScreenNavigationService ScreenNavigationService,
            string Path,
            IDictionary<string, object> Params,
            ILog Log
        )
        {
            // Create returns null instead of a command when the tree is missing, the lookup fails
            // or the item has no screen, so callers must check for null.
            INavigationTree Tree = ScreenNavigationService.NavigationTree;
            if (Tree == null)
                return null;

            Result Res = default(Result);
            INavigationItem Item = Tree.FindItem(new NavigationPath(Path), out Res);
            if (!Res || Item == null)
                return null;

            IScreen Screen      = Item.Screen;
            if (Screen == null)
                return null;

            // Ties the CanExecute refresh to the screen's CanOpen, so the command's run check is
            // updated when that value changes.
            EventInfoBuilder CanExecuteDependenciesCollection = new EventInfoBuilder();
            CanExecuteDependenciesCollection.On(Screen, X => X.CanOpen);
            return new NavigationCommand(DispatcherService, ScreenNavigationService, Path, Params, Log, null, null, null, CanExecuteDependenciesCollection);
        }


        /// <summary>
        /// Passes null as the execute function and the path as the tag to the base; running goes
        /// through the DoExecute override instead.
        /// </summary>
        private NavigationCommand
        (
            IDispatcherService DispatcherService,
            IScreenNavigationService ScreenNavigationService,
            string Path,
            IDictionary<string, object> Params,
            ILog Log,
            Func<Result> CanExecute,
            Func<Result> ConfirmExecute,
            Action<Result> ReactionOnForbiddenExecute,
            IEventInfoBuilder CanExecuteDependenciesCollection) 
        :
        base(DispatcherService, null, Path, Log, CanExecute, ConfirmExecute, ReactionOnForbiddenExecute, CanExecuteDependenciesCollection, null)
        {
            Argument.IsNotNull(nameof(ScreenNavigationService), ScreenNavigationService);
            Argument.IsNotNullOrEmpty(nameof(Path), Path);

            m_ScreenNavigationService = ScreenNavigationService;
            m_Path = Path;
            m_Params = Params;
        }

        private Result CanNavigate() { return m_ScreenNavigationService.CanNavigateTo(m_Path); }

        protected override Result DoCanExecute(object Parameter, bool FromExecute, out Guid OperationGuid)
        {
            // The base check runs first and its failure is returned as is; only a passing check
            // goes on to the navigation service's CanNavigateTo.
            Result CanRes = base.DoCanExecute(Parameter, FromExecute, out OperationGuid);
            if (!CanRes)
                return CanRes;
            return CanNavigate();
        }

        protected override Result DoExecute(object Parameter, Guid OperationGuid)
        {
            // Parameter and OperationGuid are ignored. The stored Params, which may be null, go to
            // OpenNormal, and its Result becomes the command's result.
            Result Res = m_ScreenNavigationService.OpenNormal(m_Path, m_Params);
            return Res;
        }

        private readonly string m_Path;
        private readonly IScreenNavigationService m_ScreenNavigationService;
        private readonly IDictionary<string, object> m_Params;
    }
}
