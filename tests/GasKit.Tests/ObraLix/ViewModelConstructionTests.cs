using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.TaskScheduler;
using CoreCs.Tasks.Executor;
using GasKitUI.Services;
using LibCommonCs.Values.ValueEditor;
using LibCoreCli;
using Moq;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.ViewModels.Pos.Sales.RetailSales;
using VelveTo.Configurator;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    public class ViewModelConstructionTests
    {
        internal static object Mocked(Type Type)
        {
            var mock = (Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(Type));
            mock.DefaultValue = DefaultValue.Mock;
            return mock.Object;
        }

        private static T Mocked<T>() where T : class
        {
            return (T)Mocked(typeof(T));
        }

        // A screen's view model is built as the program's container builds it, through its constructor: the log
        // and the command and value-editor factories are the product's own, as AppInit registers them (a mocked
        // factory would hide the checks its builders make), and every other argument is a mock.
        // The module, fiscal-register and calibration-table editors and the card-groups list cannot be built
        // under Mono: their classes reach WPF types (Visibility, Color) before their own code runs.
        [Theory]
        [InlineData(typeof(CardsGroupDocumentViewModel))]
        [InlineData(typeof(RetailSalesViewModel))]
        public void ScreenViewModelIsBuilt(Type ViewModel)
        {
            Build(ViewModel, new Dictionary<Type, object>());
        }

        // Builds the view model through its constructor, with the given arguments, the product's log and factories
        // and a mock for every other argument.
        internal static object Build(Type ViewModel, Dictionary<Type, object> Given)
        {
            ILog log = Logs.Create("ObraLix", new StubLoggerObj(new StubLog()));
            var dispatcher = Mocked<IDispatcherService>();
            var status = Mocked<IGasKitStatusService>();
            var executors = new AsyncExecutorFactory(new OrderedTaskScheduler(log), new FinishableStorage(log), dispatcher);
            var blocking = new BlockingExecutorFactory(dispatcher);
            var commands = new GkCommandFactory(dispatcher, executors, status, Mocked<ILocalizedMessageService>(), Mocked<IMessageService>(),
                                                Mocked<LibCsMvvm.Commands.ICommandFactory>(), log);
            commands.SetScreenNavigationService(Mocked<LibCsServices.ScreenNavigation.IScreenNavigationService>());
            Given[typeof(ILog)] = log;
            Given[typeof(IGkCommandFactory)] = commands;
            Given[typeof(IGkValueEditorFactory)] = new GkValueEditorFactory(executors, executors, blocking, dispatcher, status,
                                                                              new ValueEditorFactory(executors, executors, blocking, dispatcher, log), log);

            var constructor = ViewModel.GetConstructors().Single();
            return constructor.Invoke(constructor.GetParameters()
                .Select(P => Given.TryGetValue(P.ParameterType, out object instance) ? instance : Mocked(P.ParameterType)).ToArray());
        }

        // The AZT 2.0 pump editor (Azt20ParamsViewModel) lists every controller kind and rounding of its enums,
        // and the interface shows each choice by its "<Enum>_<Member>" text in GasKitUI's resources.
        [Fact]
        public void Azt20PumpParamsOfferTheChoicesTheInterfaceNames()
        {
            var resources = (ResourceManager)typeof(StartUpInfoProvider).Assembly.GetType("GasKitUI.Properties.Resources", true)
                .GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            var keys = EnumItemsListGenerator.GetNullableItems<TAzt20ControllerKind>().Select(Kind => "TAzt20ControllerKind_" + Kind)
                .Concat(EnumItemsListGenerator.GetNullableItems<TAzt20Rounding>().Select(Rounding => "TAzt20Rounding_" + Rounding)).ToList();

            Assert.Equal(14, keys.Count);
            Assert.All(keys, Key => Assert.NotNull(resources.GetString(Key, CultureInfo.InvariantCulture)));
        }
    }
}
