/*
 * Supplies a fueling correction event with fixed values for the designer. It holds the fuel name,
 * tank, pump, nozzle and pay mode name, each wrapped in DummyValue, plus the filled volume, sum
 * and price as doubles. All values are assigned once in the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Поправка объема заправки для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeFuelFillingСorrectionEventInfoViewModel {
		public DesignTimeFuelFillingСorrectionEventInfoViewModel() {
			FuelName = new DummyValue<string>("A-90");
			TankNum = new DummyValue<Num<CFuelTank>>(new Num<CFuelTank>(2));
			// Pump and nozzle numbers use Num with the distinct type arguments CPump and CNozzle,
			// so the compiler rejects mixing them up.
			PumpNum = new DummyValue<Num<CPump>>(new Num<CPump>(1));
			NozzleNum = new DummyValue<Num<CNozzle>>(new Num<CNozzle>(5));
			PayModeName = new DummyValue<string>("Нал");
			FillVolume = 23;
			FillSum = 121;
			Bprice = 27;
		}
		public IValue<string> FuelName { get; private set; }
		public IValue<Num<CFuelTank>> TankNum { get; private set; }
		public IValue<Num<CPump>> PumpNum { get; private set; }
		public IValue<Num<CNozzle>> NozzleNum { get; private set; }
		public IValue<string> PayModeName { get; private set; }
		public double FillVolume { get; private set; }
		public double FillSum { get; private set; }
		public double Bprice { get; private set; }
	}
}
