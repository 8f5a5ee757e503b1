using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using LibCoreCli;
using LibCsServices.ScreenNavigation;
using LibCsServices.ScreenNavigation.Focus;
using LibCsServices.ScreenNavigation.impl;
using LibCsServices.ScreenNavigation.Navigation.impl;
using Moq;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales;
using Xunit;

namespace GasKit.Tests.UiLibs
{
    // The screen navigation service as the program builds it: a tree of ScreenBase screens from
    // ScreenNavigationFactory, and the service over it.
    public class ScreenNavigationTests
    {
        private static readonly ILog m_Log = Logs.Create("UiLibs", new StubLoggerObj(new StubLog()));

        private class TestScreen : ScreenBase
        {
            public TestScreen(int ScreenType) : base(ScreenType, m_Log) { }

            public override IFocusState FocusState { get; protected set; }

            public void SetCanClose(Result Value) { CanClose = Value; }

            public Result OpenCheck { get; set; } = ResCode.Success;

            protected override Result DoSpecificCanOpenChecks(Result BaseResult, IDictionary<string, object> Params) { return OpenCheck; }

            protected override IScreenTitleController CreateTitle() { return new ScreenTitle(); }

            private class ScreenTitle : ScreenTitleBase { }
        }

        private readonly TestScreen m_List = new TestScreen(1);
        private readonly TestScreen m_Details = new TestScreen(2);
        private readonly TestScreen m_Dialog = new TestScreen(3);
        private readonly UzbekCardTypeScreen m_CardType = new UzbekCardTypeScreen(new Mock<IGasKitNavigation>().Object, m_Log);
        private readonly IScreenNavigationService m_Navigation;

        public ScreenNavigationTests()
        {
            var factory = new ScreenNavigationFactory();
            INavigationTreeBuilder tree = factory.CreateNavigationTree(m_Log);
            tree.Add(factory.CreateNavigationItem("List", m_List, "Pos/List"));
            tree.Add(factory.CreateNavigationItem("Details", m_Details, "Pos/Details"));
            tree.Add(factory.CreateNavigationItem("Dialog", m_Dialog, "Pos/Dialog"));
            tree.Add(factory.CreateNavigationItem("CardType", m_CardType, "Pos/Details/CardType"));
            m_Navigation = factory.CreateScreenNavigationService(tree, 10, m_Log);
        }

        [Fact]
        public void OpenThenBack_ClosesTheNewScreenAndReopensThePreviousOne()
        {
            Assert.True((bool)m_Navigation.OpenNormal("Pos/List"));
            Assert.True((bool)m_Navigation.OpenNormal("Pos/Details"));
            Assert.Equal(ScreenStates.Closed, m_List.State);
            Assert.True(m_Navigation.CanBack);

            Assert.True((bool)m_Navigation.Back());

            Assert.Same(m_List, m_Navigation.CurrentItem.Screen);
            Assert.Equal(ScreenStates.Open, m_List.State);
            Assert.Equal(ScreenStates.Closed, m_Details.State);
            Assert.False(m_Navigation.CanBack);
        }

        [Fact]
        public void BackWithModalOpen_HidesOnlyTheModal()
        {
            m_Navigation.OpenNormal("Pos/List");
            m_Navigation.OpenNormal("Pos/Details");
            bool closed = false;
            m_Navigation.ModalClosed += (Sender, Args) => closed = true;

            Assert.True((bool)m_Navigation.OpenModal("Pos/Dialog"));
            Assert.Equal(ScreenPositions.Modal, m_Dialog.Position);

            Assert.True((bool)m_Navigation.Back());

            Assert.True(closed);
            Assert.Null(m_Navigation.ModalItem);
            Assert.Equal(ScreenStates.Closed, m_Dialog.State);
            Assert.Same(m_Details, m_Navigation.CurrentItem.Screen);
        }

        [Fact]
        public void BackFromSalesDialog_AlsoLeavesTheScreenUnderIt()
        {
            m_Navigation.OpenNormal("Pos/List");
            m_Navigation.OpenNormal("Pos/Details");
            var args = new Dictionary<string, object> { { "Basket", new Mock<IBasket>().Object } };
            Assert.True((bool)m_Navigation.OpenModal("Pos/Details/CardType", args));

            Assert.True((bool)m_Navigation.Back());

            Assert.Null(m_Navigation.ModalItem);
            Assert.Equal(ScreenStates.Closed, m_CardType.State);
            Assert.Same(m_List, m_Navigation.CurrentItem.Screen);
        }

        [Fact]
        public void ScreenThatRefusesToClose_KeepsNavigationWhereItIs()
        {
            m_Navigation.OpenNormal("Pos/List");
            m_List.SetCanClose(ResCode.AccessDenied);

            Result res = m_Navigation.OpenNormal("Pos/Details");

            Assert.False((bool)res);
            Assert.Same(m_List, m_Navigation.CurrentItem.Screen);
            Assert.Equal(ScreenStates.Open, m_List.State);
            Assert.NotEqual(ScreenStates.Open, m_Details.State);
        }

        [Fact]
        public void ForwardAfterBack_ClosesTheScreenBeingLeft()
        {
            m_Navigation.OpenNormal("Pos/List");
            m_Navigation.OpenNormal("Pos/Details");
            m_Navigation.Back();

            Assert.True((bool)m_Navigation.Forward());

            Assert.Same(m_Details, m_Navigation.CurrentItem.Screen);
            Assert.Equal(ScreenStates.Closed, m_List.State);
        }

        [Fact]
        public void BackWhenNoEarlierScreenCanOpen_ReportsFailure()
        {
            m_Navigation.OpenNormal("Pos/List");
            m_Navigation.OpenNormal("Pos/Details");
            m_List.OpenCheck = ResCode.AccessDenied;

            Assert.False((bool)m_Navigation.Back());
            Assert.Same(m_Details, m_Navigation.CurrentItem.Screen);
        }

        [Fact]
        public void RootCheckBeforeAnyScreenIsOpen_IsFalse()
        {
            Assert.False(m_Navigation.IsPathWitthinCurrentRoot("Pos/List"));
        }
    }
}
