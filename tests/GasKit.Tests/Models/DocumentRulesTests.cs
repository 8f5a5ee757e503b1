using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;
using Moq;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.factories;
using ObraLixImpl.Models.Pos.FuelCounterDocument.factories;
using VelveTo;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using VelveTo.SalesManager.FuelCounterManager;
using Xunit;

namespace GasKit.Tests.Models
{
    /// <summary>
    /// The goods and counter documents: a supply document reads its rows and sums from the agent, follows its rows'
    /// changes, and may go to the data terminal only when it is complete; a row shows the worst of its alarms;
    /// a nozzle of a counter document rereads its counters when the agent reports them changed.
    /// </summary>
    public class DocumentRulesTests
    {
        private static readonly Id<CDocument> DocumentId = new Id<CDocument>(30);

        private static Mock<IGkIncomeDocumentItem> SupplyRow(uint RowId, Func<double?> Amount, Func<double?> RetailSum, IList<Result> Alarms)
        {
            var row = new Mock<IGkIncomeDocumentItem>();
            row.Setup(R => R.GetId()).Returns(new Id<CMisc>(RowId));
            row.Setup(R => R.GetAlarm()).Returns(() => Alarms);
            row.Setup(R => R.GetGoodsArticle(It.IsAny<IUpdatableValue<Num<COfficeGood>>>()))
               .Callback<IUpdatableValue<Num<COfficeGood>>>(V => V.UpdateValue(new Num<COfficeGood>(100 + RowId), true, true, false, null));
            row.Setup(R => R.GetAmount(It.IsAny<IUpdatableValue<MeasureData<IQuantity>>>()))
               .Callback<IUpdatableValue<MeasureData<IQuantity>>>(V => V.UpdateValue(MeasureData.ForMeasurable<IQuantity>(Amount(), Measures.Undefined), true, true, false, null));
            row.Setup(R => R.GetSumB(It.IsAny<IUpdatableValue<MeasureData<ISum>>>()))
               .Callback<IUpdatableValue<MeasureData<ISum>>>(V => V.UpdateValue(MeasureData.ForMeasurable<ISum>(RetailSum(), Measures.Undefined), true, true, false, null));
            return row;
        }

        [Fact]
        public void SupplyDocumentGoesToTheTerminalOnlyWhenEveryFilledRowHasAnAmount()
        {
            double? secondAmount = 0;
            var rows = new Dictionary<uint, Mock<IGkIncomeDocumentItem>>
            {
                { 1, SupplyRow(1, () => 3, () => 390, new List<Result>()) },
                { 2, SupplyRow(2, () => secondAmount, () => 65 * secondAmount, new List<Result>()) },
            };
            var gkDocument = new Mock<IGkIncomeDocument>();
            gkDocument.Setup(D => D.GetDocumentItemsCount()).Returns(2u);
            gkDocument.Setup(D => D.GetDocumentItemByIndex(It.IsAny<uint>())).Returns<uint>(I => rows[I + 1].Object);
            gkDocument.Setup(D => D.GetDocumentItemById(It.IsAny<Id<CMisc>>())).Returns<Id<CMisc>>(Id => rows[Id.Value].Object);
            gkDocument.Setup(D => D.GetNumber(It.IsAny<IUpdatableValue<string>>()))
                      .Callback<IUpdatableValue<string>>(V => V.UpdateValue("П-17", true, true, false, null));
            gkDocument.Setup(D => D.GetIncomeDate(It.IsAny<IUpdatableValue<DateTime?>>()))
                      .Callback<IUpdatableValue<DateTime?>>(V => V.UpdateValue(new DateTime(2026, 3, 2), true, true, false, null));
            gkDocument.Setup(D => D.GetIncomeNode(It.IsAny<IUpdatableValue<Num<COfficeGoodsNode>>>()))
                      .Callback<IUpdatableValue<Num<COfficeGoodsNode>>>(V => V.UpdateValue(new Num<COfficeGoodsNode>(4), true, true, false, null));
            gkDocument.Setup(D => D.GetTotalSumB(It.IsAny<IUpdatableValue<MeasureData<ISum>>>()))
                      .Callback<IUpdatableValue<MeasureData<ISum>>>(V => V.UpdateValue(MeasureData.ForMeasurable<ISum>(390 + 65 * secondAmount, Measures.Undefined), true, true, false, null));
            var agent = new Mock<IGkIncomeDocumentManager>();
            agent.Setup(A => A.GetListItemById(DocumentId)).Returns(gkDocument.Object);
            agent.Setup(A => A.GetDocumentHeaderById(DocumentId)).Returns(gkDocument.Object);

            // As AppInit builds it; the document manager updates a document once it fetched it.
            var document = new InventoryMovementDocumentsFactory(new OfficeGoodDocumentItemsFactory())
                .GetSupplyGoodDocumentFactory().CreateItem(DocumentId, agent.Object, Mock.Of<ILog>());
            document.Update();

            Assert.Equal(2, document.Items.Count);
            Assert.Equal("П-17", document.OfficeNumber.Value);
            Assert.Equal(390, document.RetailSum.Value);
            Assert.Equal(unchecked((ResCode)0xE402008A), (ResCode)document.IsTsdSendCmdEnable.Value.Value);

            // The second row gets its amount: the row and the document show the new sums, and the document may be sent.
            secondAmount = 2;
            document.Update(new ItemsListChangedData
            {
                DeviceListKind = DeviceListKind.RowsList,
                Updated = new List<ItemsListChangedData>
                {
                    new ItemsListChangedData { OwnerDeviceId = IdAny.Create(new Id<CMisc>(2)), DeviceListKind = DeviceListKind.AmountRow },
                },
            });
            Assert.Equal(130, document.Items[1].RetailSum.Value);
            Assert.Equal(520, document.RetailSum.Value);
            Assert.Equal(ResCode.SuccessOp, (ResCode)document.IsTsdSendCmdEnable.Value.Value);

            Assert.False((bool)document.SetDate(null));
            agent.Verify(A => A.SetDate(It.IsAny<Id<CDocument>>(), It.IsAny<DateTime>()), Times.Never());
        }

        [Fact]
        public void RepriceAndReturnDocumentsRefuseAClearedDate()
        {
            var repriceAgent = new Mock<IGkRepriceDocumentManager>();
            var returnAgent = new Mock<IGkReturnDocumentManager>();
            var factory = new InventoryMovementDocumentsFactory(new OfficeGoodDocumentItemsFactory());
            var reprice = factory.GetRePriceGoodDocumentFactory().CreateItem(DocumentId, repriceAgent.Object, Mock.Of<ILog>());
            var goodsReturn = factory.GetReturnGoodDocumentFactory().CreateItem(DocumentId, returnAgent.Object, Mock.Of<ILog>());

            Assert.Equal(unchecked((ResCode)0xE402004C), (ResCode)reprice.SetDate(null));
            Assert.Equal(unchecked((ResCode)0xE402004C), (ResCode)goodsReturn.SetDate(null));
            repriceAgent.Verify(A => A.SetDate(It.IsAny<Id<CDocument>>(), It.IsAny<DateTime>()), Times.Never());
            returnAgent.Verify(A => A.SetDate(It.IsAny<Id<CDocument>>(), It.IsAny<DateTime>()), Times.Never());
        }

        [Fact]
        public void RowShowsTheWorstOfItsAlarms()
        {
            var alarms = new List<Result>();
            var row = SupplyRow(1, () => 1, () => 1, alarms);
            var gkDocument = new Mock<IGkIncomeDocument>();
            gkDocument.Setup(D => D.GetDocumentItemById(new Id<CMisc>(1))).Returns(row.Object);

            // As OfficeGoodDocumentItemsFactory makes a supply row.
            var item = new OfficeGoodDocumentItemsFactory().GetSupplyGoodDocumentItemFactory().Create(DocumentId, new Id<CMisc>(1), gkDocument.Object);
            item.Update();
            Assert.Equal(AlarmStates.NoProblems, item.AlarmState.Value);

            alarms.Add((Result)ResCode.Ok);
            item.Update();
            Assert.Equal(AlarmStates.Warning, item.AlarmState.Value);

            alarms.Add((Result)ResCode.GeneralError);
            item.Update();
            Assert.Equal(AlarmStates.Error, item.AlarmState.Value);
        }

        [Fact]
        public void NozzleRereadsItsCountersWhenTheAgentReportsThem()
        {
            double counter = 1000;
            var nozzle = new Mock<IGkFuelNozzleDocument>();
            nozzle.Setup(N => N.GetFuelCounter(It.IsAny<IUpdatableValue<MeasureData<ICounter>>>()))
                  .Callback<IUpdatableValue<MeasureData<ICounter>>>(V => V.UpdateValue(MeasureData.ForMeasurable<ICounter>(counter, Measures.Undefined), true, true, false, null));
            nozzle.Setup(N => N.GetNozzleShiftDifference(It.IsAny<IUpdatableValue<MeasureData<ICounter>>>()))
                  .Callback<IUpdatableValue<MeasureData<ICounter>>>(V => V.UpdateValue(MeasureData.ForMeasurable<ICounter>(counter - 1000, Measures.Undefined), true, true, false, null));
            var pump = new Mock<IGkFuelPumpBinding>();
            pump.Setup(P => P.GetFuelNozzleDocumentById(new Num<CNozzle>(2))).Returns(nozzle.Object);
            var gkDocument = new Mock<IGkFuelCounterDocument>();
            gkDocument.Setup(D => D.GetFuelPumpBindingById(new Id<CPump>(5))).Returns(pump.Object);
            var agent = new Mock<IGkSalesFuelCounterManager>();
            agent.Setup(A => A.GetListItemById(DocumentId)).Returns(gkDocument.Object);

            // As the pump binding of a counter document makes its nozzles.
            var documentNozzle = new DocumentNozzleFactory().CreateItem(DocumentId, new Id<CPump>(5), new Num<CNozzle>(2), agent.Object);
            Assert.Equal(1000, documentNozzle.ActualCounter.CounterValue.Value);

            counter = 1040;
            documentNozzle.Update(new ItemsListChangedData { DeviceListKind = 4422 });
            Assert.Equal(1000, documentNozzle.ActualCounter.CounterValue.Value);
            documentNozzle.Update(new ItemsListChangedData { DeviceListKind = 4421 });
            Assert.Equal(1040, documentNozzle.ActualCounter.CounterValue.Value);
            Assert.Equal(40, documentNozzle.NozzleShiftDifference.Value);

            var corrected = MeasureData.ForMeasurable<ICounter>(1045.5, Measures.Undefined);
            documentNozzle.SetCounterValue(corrected);
            agent.Verify(A => A.SetCounterValue(DocumentId, new Id<CPump>(5), new Num<CNozzle>(2), corrected), Times.Once());
        }
    }
}
