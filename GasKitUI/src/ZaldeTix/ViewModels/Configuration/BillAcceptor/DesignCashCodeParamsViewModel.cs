/*
 * Builds fixed sample data for a bill acceptor parameter item: a par of 5000 and a state list that
 * offers a single state, which is already selected, with every property settable.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.BillAcceptor
{
    [ExcludeFromCodeCoverage]
    internal class DesignCashCodeParamsItemViewModel
    {
        public DesignCashCodeParamsItemViewModel()
        {
            Par = 5000;
            States = new DummyStates();

        }
        public uint Par { get; set; }
        public DummyStates States { get; set; }
    }

    [ExcludeFromCodeCoverage]
    internal class DummyStates
    {
        public DummyStates()
        {
            Available = new List<string> { "EnableNormal" };
            Selected = "EnableNormal";
        }
        public List<string> Available { get; set; }
        public string Selected { get; set; }
    }
}
