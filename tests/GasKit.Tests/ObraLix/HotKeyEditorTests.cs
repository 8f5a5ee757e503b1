using System.Collections.ObjectModel;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using LibCoreCli;
using Moq;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.ViewModels.Configuration.HotKey;
using VelveTo.Configurator;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// The configurator's hot-key editor offers, per group, the host's action entries whose codes its action
    /// list names; the host keys its entries with its UA codes.
    /// </summary>
    public class HotKeyEditorTests
    {
        private static IHotKeyEntry<TUserActions> HostEntry(int Code)
        {
            var entry = new Mock<IHotKeyEntry<TUserActions>>();
            entry.Setup(E => E.Key).Returns((TUserActions)Code);
            entry.Setup(E => E.AllErrors).Returns(new ObservableCollection<Result>());
            return entry.Object;
        }

        [Fact]
        public void EditorOffersTheHostsActionEntries()
        {
            const int HostShowAbout = 121, HostOpenShift = 5001, HostDoIncome = 9001; // the host's UA codes
            var entries = new Mock<IHotKeyEntriesList>();
            entries.Setup(L => L.ActionEntries).Returns(new ObservableCollection<IHotKeyEntry<TUserActions>>(
                new[] { HostEntry(HostShowAbout), HostEntry(HostOpenShift), HostEntry(HostDoIncome) }));
            entries.Setup(L => L.PumpEntries).Returns(new ObservableCollection<IHotKeyEntry<Id<CPump>>>());
            entries.Setup(L => L.LegacyPumpEntries).Returns(new ObservableCollection<IHotKeyEntry<Id<CPump>>>());
            entries.Setup(L => L.PayModeEntries).Returns(new ObservableCollection<IHotKeyEntry<Id<CPayMode>>>());
            entries.Setup(L => L.LegacyPayModeEntries).Returns(new ObservableCollection<IHotKeyEntry<Id<CPayMode>>>());
            entries.Setup(L => L.AdditionalPaymentEntries).Returns(new ObservableCollection<IHotKeyEntry<Id<CPayMode>>>());
            entries.Setup(L => L.LegacyAdditionalPaymentEntries).Returns(new ObservableCollection<IHotKeyEntry<Id<CPayMode>>>());
            entries.Setup(L => L.ReportFormEntries).Returns(new ObservableCollection<IHotKeyEntry<Id<CReportForm>>>());

            var editor = new HotKeyEditorViewModel(entries.Object, new Mock<IFuelPumpConfigurator>().Object,
                new Mock<IPayModeConfigurator>().Object, Logs.Create("HotKeys", new StubLoggerObj(new StubLog())));

            int[] Codes(HotKeyGroups Group) =>
                editor.Groups.Single(G => G.Group == Group).HotKeys.Cast<IHotKeyEntry<TUserActions>>().Select(E => (int)E.Key).ToArray();
            Assert.Equal(new[] { HostShowAbout }, Codes(HotKeyGroups.MainMenu));
            Assert.Equal(new[] { HostOpenShift }, Codes(HotKeyGroups.ShiftScreen));
            Assert.Equal(new[] { HostDoIncome }, Codes(HotKeyGroups.IncomeScreen));
        }
    }
}
