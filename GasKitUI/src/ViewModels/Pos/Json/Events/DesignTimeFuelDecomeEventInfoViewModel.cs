/*
 * Supplies a fuel-unload event with fixed values for the designer. Fuel name and tank number are
 * wrapped in DummyValue to fit their IValue properties. Measured and invoice volume, density or
 * mass, and temperature are plain doubles. The invoice number, date, driver, truck and comment are
 * strings. Two lists carry the current and previous tank states.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Слив топлива для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeFuelDecomeEventInfoViewModel {
		public DesignTimeFuelDecomeEventInfoViewModel() {
			FuelName = new DummyValue<string>("ДТ");
			TankNum = new DummyValue<Num<CFuelTank>>(new Num<CFuelTank>(1));
			ActualVolume = 21;
			ActualDensity = 123;
			ActualTemp = 90;
			InvoiceVolume = 12;
			InvoiceMass = 67;
			InvoiceTemp = 70;
			InvoiceNumber = "KK21342";
			// InvoiceDate is kept as text. The @ prefix makes the backslashes literal characters
			// rather than escape sequences.
			InvoiceDate = @"10\1\2002";
			Driver = "Petrov Ivan";
			TruckNumber = "a190yy 98";
			Comment = "asdasd";
			// TankState and PrevTankState use different element types. Each holds two entries so a
			// view can show the states before and after the unload.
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
