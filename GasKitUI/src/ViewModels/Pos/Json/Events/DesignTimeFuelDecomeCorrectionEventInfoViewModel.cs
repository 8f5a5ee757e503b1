/*
 * Supplies a fuel-unload correction event with fixed values for the designer. It holds the fuel
 * name and tank number wrapped in DummyValue, the actual volume, density and temperature, the
 * invoice volume, mass and temperature, the invoice details, driver, truck and comment. It also
 * holds two lists, one with the current tank states and one with the previous tank states. Its
 * properties and initial values match DesignTimeFuelDecomeEventInfoViewModel.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Поправка объема топлива для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeFuelDecomeCorrectionEventInfoViewModel {
		public DesignTimeFuelDecomeCorrectionEventInfoViewModel() {
			FuelName = new DummyValue<string>("ДТ");
			// The tank number is a Num typed by CFuelTank, so it cannot be assigned where a pump
			// or nozzle Num is expected.
			TankNum = new DummyValue<Num<CFuelTank>>(new Num<CFuelTank>(1));
			ActualVolume = 21;
			ActualDensity = 123;
			ActualTemp = 90;
			InvoiceVolume = 12;
			InvoiceMass = 67;
			InvoiceTemp = 70;
			InvoiceNumber = "KK21342";
			// InvoiceDate is a string, so the verbatim literal is stored as written and never
			// parsed into a date.
			InvoiceDate = @"10\1\2002";
			Driver = "Petrov Ivan";
			TruckNumber = "a190yy 98";
			Comment = "asdasd";
			// Each state list gets two entries built by parameterless constructors, so current and
			// previous states show two rows side by side.
			TankState = new List<DesignTimeTankStateSubEventInfoViewModel> {
				new DesignTimeTankStateSubEventInfoViewModel(),
				new DesignTimeTankStateSubEventInfoViewModel(),
			};
			PrevTankState = new List<DesignTimePreviousTankStateSubEventInfoViewModel> {
				new DesignTimePreviousTankStateSubEventInfoViewModel(),
				new DesignTimePreviousTankStateSubEventInfoViewModel(),
			};
		}

		public IValue<string> FuelName { get; private set; }
		public IValue<Num<CFuelTank>> TankNum { get; private set; }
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
