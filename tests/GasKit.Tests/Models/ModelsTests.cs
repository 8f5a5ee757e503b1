using System.Collections.Generic;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using LibCoreCli;
using Moq;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params;
using ObraLixImpl.Models.Configuration.Scanner.impl.Params;
using ObraLixImpl.Models.Pos.FuelIncomeDocument.factories;
using ObraLixImpl.Models.Pos.RemainingFuelDocument.factories;
using VelveTo;
using VelveTo.Configurator.BankCardTerminal;
using VelveTo.Configurator.Scanner;
using VelveTo.SalesManager.FuelIncomeManager;
using VelveTo.SalesManager.RemainingFuelManager;
using Xunit;

namespace GasKit.Tests.Models
{
    /// <summary>
    /// The model rules behind the configuration and document screens: a model checks its
    /// arguments before it calls the agent, reads the agent's lists into its own collections,
    /// follows the agent's list updates, and sends its commands to the agent under its own id.
    /// </summary>
    public class ModelsTests
    {
        [Fact]
        public void TerminalParameterIsCheckedBeforeTheAgentIsCalled()
        {
            var agent = new Mock<IGkBankCardTerminalConfigurator>();
            agent.Setup(A => A.SetAzryBankCardTerminalPort(It.IsAny<Id<CBankCardTerminal>>(), It.IsAny<string>()))
                 .Returns((Result)ResCode.WrongData);
            IAzryParams azry = new AzryParams(new Id<CBankCardTerminal>(7), agent.Object);

            Assert.Equal(ResCode.InvalidArguments, (ResCode)azry.SetPort(null));
            agent.Verify(A => A.SetAzryBankCardTerminalPort(It.IsAny<Id<CBankCardTerminal>>(), It.IsAny<string>()), Times.Never());

            // A set value goes to this terminal, and the agent's answer is handed back.
            Assert.Equal(ResCode.WrongData, (ResCode)azry.SetPort("COM3"));
            agent.Verify(A => A.SetAzryBankCardTerminalPort(new Id<CBankCardTerminal>(7), "COM3"), Times.Once());
        }

        private static Mock<IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding> Binding(uint FuelKindId, uint PurseNum)
        {
            var binding = new Mock<IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding>();
            binding.Setup(B => B.GetId(It.IsAny<IUpdatableValue<Id<CFuelKind>>>()))
                   .Callback<IUpdatableValue<Id<CFuelKind>>>(V => V.UpdateValue(new Id<CFuelKind>(FuelKindId), true, true, false, null));
            binding.Setup(B => B.GetPurseNum(It.IsAny<IUpdatableValue<uint?>>()))
                   .Callback<IUpdatableValue<uint?>>(V => V.UpdateValue(PurseNum, true, true, false, null));
            return binding;
        }

        [Fact]
        public void PurseBindingsFollowTheAgentsFuelKinds()
        {
            var bindings = new List<Mock<IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding>> { Binding(3, 30), Binding(5, 50) };
            var agentParams = new Mock<IGkPetrolPlusBankCardTerminalParams>();
            agentParams.Setup(P => P.GetFuelKindPurseBindingsCount()).Returns(() => (uint)bindings.Count);
            agentParams.Setup(P => P.GetFuelKindPurseBindings(It.IsAny<uint>())).Returns<uint>(I => bindings[(int)I].Object);
            agentParams.Setup(P => P.GetFuelKindPurseBindings(It.IsAny<Id<CFuelKind>>()))
                       .Returns<Id<CFuelKind>>(Id => bindings.Select(B => B.Object).First(B =>
                       {
                           var check = new ValidatableValue<Id<CFuelKind>>();
                           B.GetId(check);
                           return check.Value == Id;
                       }));
            var terminal = new Mock<IGkBankCardTerminal>();
            terminal.Setup(T => T.GetPetrolPlusBankCardTerminalParams()).Returns(agentParams.Object);
            var agent = new Mock<IGkBankCardTerminalConfigurator>();
            agent.Setup(A => A.FetchItem(new Id<CBankCardTerminal>(2))).Returns(terminal.Object);

            IPetrolPlusParams petrolPlus = new PetrolPlusParams(new Id<CBankCardTerminal>(2), agent.Object);
            petrolPlus.Update();

            Assert.Equal(new uint[] { 3, 5 }, petrolPlus.FuelKindToPurseBindings.Select(B => B.FuelKindId.Value));
            Assert.Equal(new uint?[] { 30, 50 }, petrolPlus.FuelKindToPurseBindings.Select(B => B.PurseNum.Value));

            // The same fuel kinds keep their binding objects; another set rebuilds the list.
            var first = petrolPlus.FuelKindToPurseBindings[0];
            petrolPlus.Update();
            Assert.Same(first, petrolPlus.FuelKindToPurseBindings[0]);

            bindings.RemoveAt(0);
            petrolPlus.Update();
            Assert.Equal(new uint[] { 5 }, petrolPlus.FuelKindToPurseBindings.Select(B => B.FuelKindId.Value));
        }

        private static Mock<IGkFuelTankData> TankData(uint TankId)
        {
            var tankData = new Mock<IGkFuelTankData>();
            tankData.Setup(T => T.GetFTankId()).Returns(new Id<CFuelTank>(TankId));
            return tankData;
        }

        [Fact]
        public void RemainingFuelDocumentFollowsTheAgentsTankListAndIsRemovedThroughIt()
        {
            var tanks = new Dictionary<uint, Mock<IGkFuelTankData>> { { 1, TankData(1) }, { 2, TankData(2) }, { 3, TankData(3) } };
            var document = new Mock<IGkRemainingFuelDocument>();
            document.Setup(D => D.GetFuelTankDataCount()).Returns(2u);
            document.Setup(D => D.GetFuelTankDataByIndex(It.IsAny<uint>())).Returns<uint>(I => tanks[I + 1].Object);
            document.Setup(D => D.GetFuelTankDataById(It.IsAny<Id<CFuelTank>>())).Returns<Id<CFuelTank>>(Id => tanks[Id.Value].Object);
            var agent = new Mock<IGkSalesRemainingFuelManager>();
            agent.Setup(A => A.GetListItemById(new Id<CDocument>(11))).Returns(document.Object);
            agent.Setup(A => A.GetDocumentHeaderById(new Id<CDocument>(11))).Returns(document.Object);
            agent.Setup(A => A.RemoveListItem(It.IsAny<Id<CDocument>>())).Returns((Result)ResCode.Ok);

            // As AppInit builds it.
            var factory = new RemainingFuelDocumentFactory(new FuelTankDataFactory());
            var model = factory.CreateItem(new Id<CDocument>(11), agent.Object, Mock.Of<ILog>());
            Assert.Equal(new uint[] { 1, 2 }, model.FuelTanks.Select(T => T.FuelTankId.Value));

            // The agent reports tank 1 gone and tank 3 new.
            var update = new ItemsListChangedData
            {
                DeviceListKind = DeviceListKind.FuelTank,
                Removed = new List<IdAny> { IdAny.Create(new Id<CFuelTank>(1)) },
                Added = new List<IdAny> { IdAny.Create(new Id<CFuelTank>(3)) },
            };
            model.Update(update);
            Assert.Equal(new uint[] { 2, 3 }, model.FuelTanks.Select(T => T.FuelTankId.Value));

            Assert.True((bool)model.RemoveDocument());
            agent.Verify(A => A.RemoveListItem(new Id<CDocument>(11)), Times.Once());
        }

        [Fact]
        public void TankUpdateOfOneKindRereadsOnlyThatValue()
        {
            var tankData = TankData(4);
            var document = new Mock<IGkRemainingFuelDocument>();
            document.Setup(D => D.GetFuelTankDataById(new Id<CFuelTank>(4))).Returns(tankData.Object);
            var agent = new Mock<IGkSalesRemainingFuelManager>();
            agent.Setup(A => A.GetListItemById(new Id<CDocument>(9))).Returns(document.Object);

            // As AppInit builds it; the tank reads all its values once when it is made.
            var tank = new FuelTankDataFactory().CreateItem(new Id<CFuelTank>(4), new Id<CDocument>(9), agent.Object);
            tankData.Verify(T => T.GetFuelVolume(It.IsAny<IUpdatableValue<MeasureData<IVolume>>>()), Times.Once());
            tankData.Verify(T => T.GetFuelLevel(It.IsAny<IUpdatableValue<MeasureData<ILevel>>>()), Times.Once());

            var update = new ItemsListChangedData();
            update.DeviceListKind = Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelTankDataActualFuelVolume;
            tank.Update(update);

            tankData.Verify(T => T.GetFuelVolume(It.IsAny<IUpdatableValue<MeasureData<IVolume>>>()), Times.Exactly(2));
            tankData.Verify(T => T.GetFuelLevel(It.IsAny<IUpdatableValue<MeasureData<ILevel>>>()), Times.Once());
        }

        [Fact]
        public void FuelIncomeDateIsCheckedAndSentAsOleDate()
        {
            var agent = new Mock<IGkSalesFuelIncomeManager>();
            agent.Setup(A => A.SetIncomeValueBeforeDateTime(It.IsAny<Id<CDocument>>(), It.IsAny<double?>())).Returns((Result)ResCode.Ok);
            // As AppInit builds it.
            var document = new FuelIncomeDocumentFactory().CreateItem(new Id<CDocument>(5), agent.Object, Mock.Of<ILog>());

            Assert.False((bool)document.SetIncomeValueBeforeDateTime(null));
            agent.Verify(A => A.SetIncomeValueBeforeDateTime(It.IsAny<Id<CDocument>>(), It.IsAny<double?>()), Times.Never());

            var measured = new System.DateTime(2026, 3, 14, 6, 30, 0);
            Assert.True((bool)document.SetIncomeValueBeforeDateTime(measured));
            agent.Verify(A => A.SetIncomeValueBeforeDateTime(new Id<CDocument>(5), (double?)measured.ToOADate()), Times.Once());
        }

        [Fact]
        public void DocumentIsMadeForTheIdAtTheAgentsListIndex()
        {
            var listItem = new Mock<IGkFuelIncomeDocument>();
            listItem.Setup(D => D.GetId()).Returns(new Id<CDocument>(8));
            var agent = new Mock<IGkSalesFuelIncomeManager>();
            agent.Setup(A => A.GetListItemByIndex(2u)).Returns(listItem.Object);

            // As a list manager fetches its items by index.
            var document = new FuelIncomeDocumentFactory().CreateItem(2u, agent.Object, Mock.Of<ILog>());

            Assert.NotNull(document);
            Assert.Equal(new Id<CDocument>(8), document.Id);
        }

        [Fact]
        public void UsbScannerUpdateEndsWhenTheScannerHasNoUsbParams()
        {
            var scanner = new Mock<IGkScanner>();
            var agent = new Mock<IGkScannerConfigurator>();
            agent.Setup(A => A.FetchItem(new Id<CScanner>(4))).Returns(scanner.Object);
            var usb = new UsbParams(new Id<CScanner>(4), agent.Object);
            int started = 0, ended = 0;
            usb.UpdateStarted += (S, E) => started++;
            usb.UpdateEnded += (S, E) => ended++;

            usb.Update();

            Assert.Equal(1, started);
            Assert.Equal(1, ended);
        }
    }
}
