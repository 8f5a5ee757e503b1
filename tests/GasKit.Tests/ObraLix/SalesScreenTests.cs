using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.TaskScheduler;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using LibCoreCli;
using Moq;
using ObraLix.Localization;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales.BasketList;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.Sales.Basket;
using ObraLix.ViewModels.Pos.Sales.Basket.Helpers;
using ObraLix.ViewModels.Pos.Sales.BasketList;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using VelveTo.SalesManager;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// The sales screens: the basket lists, the basket's card-terminal alarm and notifications, the order popup.
    /// </summary>
    public class SalesScreenTests
    {
        // The command factory as AppInit registers it.
        private static IGkCommandFactory Commands()
        {
            ILog log = Logs.Create("ObraLix", new StubLoggerObj(new StubLog()));
            var dispatcher = Mock.Of<IDispatcherService>();
            var executors = new AsyncExecutorFactory(new OrderedTaskScheduler(log), new FinishableStorage(log), dispatcher);
            return new GkCommandFactory(dispatcher, executors, Mock.Of<IGasKitStatusService>(), Mock.Of<ILocalizedMessageService>(),
                                        Mock.Of<IMessageService>(), Mock.Of<LibCsMvvm.Commands.ICommandFactory>(), log);
        }

        [Fact]
        public void BasketListOpensNoBasketWhileNoneIsSelected()
        {
            var list = new Mock<IBasketList>();
            list.Setup(L => L.SelectedBasket).Returns(new EditableValue<IBasket>());
            list.Setup(L => L.Baskets).Returns(new ObservableCollection<IBasket>());
            var navigation = new Mock<IGasKitNavigation> { DefaultValue = DefaultValue.Mock };

            var viewModel = new AllBasketListViewModel(list.Object, navigation.Object, Commands());
            Assert.False(viewModel.OpenBasket.CanExecute(null));

            viewModel.OpenBasket.Execute(null);
            Mock.Get(navigation.Object.Window.Pos).Verify(P => P.Basket(It.IsAny<IBasket>()), Times.Never());
        }

        [Fact]
        public void TerminalAlarmIsThatOfTheDefaultPayModeWhileTheBasketHasItActive()
        {
            var token = new EditableValue<Id<CPayModeToken>>(new Id<CPayModeToken>(1));
            var activePayMode = new Mock<IActivePayMode>();
            activePayMode.Setup(P => P.PayModeToken).Returns(new Id<CPayModeToken>(1));
            activePayMode.Setup(P => P.IsBankCardTerminalBindAlarm).Returns(new EditableValue<bool>(true));
            var basket = new Mock<IBasket>();
            basket.Setup(B => B.DefaultPayModeToken).Returns(token);
            basket.Setup(B => B.ActivePayModes).Returns(new ObservableCollection<IActivePayMode> { activePayMode.Object });

            var helper = new BankCardTerminalAlarmHelper();
            helper.SetBasket(basket.Object);
            Assert.True(helper.IsBankCardTerminalBindAlarm.Value);

            // The default pay mode turns to one the basket has not activated.
            token.Value = new Id<CPayModeToken>(2);
            Assert.Null(helper.IsBankCardTerminalBindAlarm.Value);
        }

        // A discount-card result that is Ok is no fault: no error is shown, the notification is not confirmed for the user.
        [Fact]
        public void DiscountCardResultOkIsNoFault()
        {
            var param = Mock.Of<ISolroZoCardsResultParam>(P => P.Result == new EditableValue<CoreCli.Result?>(CoreCli.ResCode.Ok));
            var notification = Mock.Of<IBasketNotification>(N => N.Params == new EditableValue<IParams>(param));
            var autoConfirm = new Mock<IBasketNotificationAutoConfirmManager>();
            var manager = new BasketNotificationMessageBoxManager(Mock.Of<IFuelKindsManager>(), Mock.Of<IFuelPumpsManager>(), Mock.Of<ISalesDepartmentsManager>(),
                                                                  Mock.Of<IMessageService>(), autoConfirm.Object, Mock.Of<IUIEnumLocalizator>(),
                                                                  Logs.Create("ObraLix", new StubLoggerObj(new StubLog())));

            Assert.False(manager.TryShowMessageBoxWithNotificationError(notification));
            autoConfirm.Verify(M => M.ConfirmNotification(notification), Times.Never());
        }

        // A nozzle lifted at a pump whose queued basket fills from another nozzle may start a basket of its own.
        [Fact]
        public void OrderPopupOffersNewBasketForNozzleNoQueuedBasketUses()
        {
            var nozzle = Mock.Of<IFuelNozzle>(N => N.Num == new EditableValue<Num<CNozzle>>(new Num<CNozzle>(2)));
            var purchase = Mock.Of<IFuelPurchase>(P => P.NozzleId == new Num<CNozzle>(1)
                                                       && P.FuelTransStatusVal == new EditableValue<TTransStatus>(TTransStatus.TransIdle));
            var orderParams = Mock.Of<ICreateOrderCommandParams>(O => O.FuelPump == Mock.Of<IFuelPump>(F => F.TakenNozzles == new ObservableCollection<IFuelNozzle> { nozzle })
                                                                      && O.QueuedPurchases == new ObservableCollection<IFuelPurchase> { purchase });
            var viewModel = (AdditionalOrderCommandsViewModel)ViewModelConstructionTests.Build(typeof(AdditionalOrderCommandsViewModel), new Dictionary<Type, object>
            {
                { typeof(ICreateOrderCommandParams), orderParams },
                { typeof(ISalesBasketManager), Mock.Of<ISalesBasketManager>() },
            });

            viewModel.OnOpen();

            Assert.Contains(viewModel.AdditionalCommands, C => C is OrderAdditionalCommandCreateNewBasket);
        }
    }
}
