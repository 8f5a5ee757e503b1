using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using LibCoreCli;
using Moq;
using ObraLix.Localization;
using ObraLix.Models.DBaseGoods.Manager.factories;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Sales;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.Services.PhpReporterService;
using ObraLix.ViewModels.DBaseGoods;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Sys;
using ObraLixImpl.Models.DBaseGoods.Manager.factories;
using VelveTo.DBaseGoods;
using VelveTo.Office.Goods;
using VelveTo.SalesManager.BasketManager;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// Helpers that the sales and goods screens start with: the basket's watch over its cheques reports a
    /// failed print once and removes that cheque once; a goods screen opened while the goods manager is still
    /// starting waits for it and then opens.
    /// </summary>
    public class ProcessingHelpersTests
    {
        private static readonly ILog m_Log = Logs.Create("Helpers", new StubLoggerObj(new StubLog()));

        private static ICheque Cheque(uint Id, TChequeStatus Status)
        {
            var cheque = new Mock<ICheque> { DefaultValue = DefaultValue.Mock };
            cheque.Setup(C => C.Id).Returns(new Id<CCheque>(Id));
            cheque.Setup(C => C.ChequeStatus).Returns(new EditableValue<TChequeStatus>(Status));
            return cheque.Object;
        }

        [Fact]
        public void FailedChequeIsReportedAndRemovedOnce()
        {
            var removal = new Mock<IExecutor<Id<CCheque>, Result>>();
            var executors = new Mock<IExecutorWithStatusFactory>();
            executors.Setup(F => F.Create(It.IsAny<Func<Id<CCheque>, Result>>(), It.IsAny<Func<Result, MessageData<GkEvents>>>(),
                It.IsAny<object>())).Returns(removal.Object);
            var messages = new Mock<IShowMessageBox>();
            var cheques = new ObservableCollection<ICheque> { Cheque(1, TChequeStatus.ChequeFailed), Cheque(2, TChequeStatus.ChequeDone) };

            using (new BasketChequesProcessingHelper(new Mock<IBasket>().Object, cheques, executors.Object, new Mock<IFiscalRegManager>().Object,
                       new Mock<IUIEnumLocalizator>().Object, messages.Object, m_Log))
            {
                cheques.Add(Cheque(3, TChequeStatus.ChequeDone));

                messages.Verify(M => M.ShowInfo(It.IsAny<string>(), It.IsAny<MessageBoxType>(), It.IsAny<Action<string>>()), Times.Once());
                removal.Verify(E => E.Run(new Id<CCheque>(1)), Times.Once());
            }
        }

        // The goods manager as the program makes it (001's factory) over a host agent whose start has not ended.
        [Fact]
        public void GoodsScreenWaitsForAStartingManager()
        {
            var officeGoods = new Mock<IOfficeGoodsManager>();
            var managers = new Mock<IDBaseGoodsManagersFactory>();
            managers.Setup(F => F.CreateOfficeGoodsManager(It.IsAny<IGkOfficeGoodsManager>(),
                It.IsAny<IPhpReporterService>(), It.IsAny<ILog>())).Returns(officeGoods.Object);
            var manager = new DBaseGoodsManagerFactory(managers.Object, new Mock<IAsyncExecutorFactory> { DefaultValue = DefaultValue.Mock }.Object)
                .CreateSalesManager(new Mock<IGkDBaseGoodsAgent> { DefaultValue = DefaultValue.Mock }.Object, null, m_Log);
            manager.StartAgent();
            var wait = new Mock<IPleaseWaitService>();
            int opened = 0;

            new DBaseManagerLauncher(m_Log, wait.Object).Start(manager, PleaseWaitStatus.Sales_GoodDocumentsJournalScreen_ManagerStarting,
                () => { opened++; return Result.SUCCESS; });
            Assert.Equal(0, opened);

            officeGoods.Raise(M => M.ManagerReady += null, officeGoods.Object, EventArgs.Empty);
            Assert.Equal(1, opened);
            wait.Verify(W => W.Pop(PleaseWaitStatus.Sales_GoodDocumentsJournalScreen_ManagerStarting), Times.Once());
        }
    }
}
