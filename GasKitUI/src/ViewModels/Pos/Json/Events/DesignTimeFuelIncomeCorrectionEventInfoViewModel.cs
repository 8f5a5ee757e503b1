/*
 * Builds a fuel income correction record whose fuel, tank, measured and invoice quantities,
 * delivery text fields and two tank state lists all get fixed values in the parameterless
 * constructor. Every setter is private and no change notification is raised, so whatever binds to
 * it sees only what the constructor assigned.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;


    using ViewModels.Helpers;
    using ViewModels.Pos.Json.SubEvents;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeFuelIncomeCorrectionEventInfoViewModel
    {
        public DesignTimeFuelIncomeCorrectionEventInfoViewModel()
        {
            FuelName = new DummyValue<string>("ДТ");
            // The tank number is wrapped twice: a typed Num over tank 1, then a DummyValue so it
            // matches the IValue property type.
            TankNum = new DummyValue<Num<CFuelTank>>(new Num<CFuelTank>(1));
            ActualVolume = 21;
            ActualDensity = 123;
            ActualTemp = 90;
            InvoiceVolume = 12;
            InvoiceMass = 67;
            InvoiceTemp = 70;
            InvoiceNumber = "KK21342";
            // The verbatim @ prefix keeps the backslashes as literal characters; in a regular
            // literal a backslash followed by a digit is not a valid escape and would not compile.
            InvoiceDate = @"10\1\2002";
            Driver = "Sample Driver";
            TruckNumber = "a190yy 98";
            Comment = "asdasd";

            // Each list gets two separately constructed items, so neither list is empty and no
            // item is shared between the two lists.
            TankState = new List<DesignTimeTankStateSubEventInfoViewModel>   { new DesignTimeTankStateSubEventInfoViewModel(), new DesignTimeTankStateSubEventInfoViewModel() };
            PrevTankState = new List<DesignTimePreviousTankStateSubEventInfoViewModel> { new DesignTimePreviousTankStateSubEventInfoViewModel(), new DesignTimePreviousTankStateSubEventInfoViewModel() };
        }

        public IValue<string> FuelName { get; private set; }
        public IValue<Num<CFuelTank>> TankNum { get; private set; }

        /// <summary>
        /// Plain doubles with no unit, range or sign checks; the constructor values are exposed
        /// exactly as assigned.
        /// </summary>
        public double ActualVolume { get; private set; }
        public double ActualDensity { get; private set; }
        public double ActualTemp { get; private set; }
        public double InvoiceVolume { get; private set; }
        public double InvoiceMass { get; private set; }
        public double InvoiceTemp { get; private set; }

        public string InvoiceNumber { get; private set; }
        public string InvoiceDate { get; private set; }
        public string Driver { get; private set; }
        public string TruckNumber { get; private set; }
        public string Comment { get; private set; }

        public List<DesignTimeTankStateSubEventInfoViewModel> TankState { get; private set; }
        public List<DesignTimePreviousTankStateSubEventInfoViewModel> PrevTankState { get; private set; }
    }
}
