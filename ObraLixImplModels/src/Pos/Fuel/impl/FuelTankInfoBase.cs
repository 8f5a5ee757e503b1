/*
 * Shared storage for the six fuel and water readings that the actual, level-meter and shift-begin
 * tank info classes all carry. Each reading is a readonly unit object created with the instance
 * and exposed through a read-only interface property. Derived classes fill them through the
 * protected fields.
 */
using CoreCs.Units.common.v2.concrete;

using ObraLix.Models.Pos.Fuel;

using LibCommonCs.Observable;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
	internal abstract class FuelTankInfoBase : ObservableObject, IFuelTankInfoBase
	{
		public ILevel FuelLevel { get { return p_FuelLevel; } }
		public IVolume FuelVolume { get { return p_FuelVolume; } }
		public IDensityUnit FuelDensity { get { return p_FuelDensity; } }
		public ITemperature FuelTemp { get { return p_FuelTemp; } }
		public ILevel WaterLevel { get { return p_WaterLevel; } }
		public IVolume WaterVolume { get { return p_WaterVolume; } }

		/// <summary>
		/// Protected so that subclasses can hand these exact instances to tank read calls or reset
		/// them. Readonly means the object behind each public property never changes.
		/// </summary>
		protected readonly Level p_FuelLevel = new Level();
		protected readonly Volume p_FuelVolume = new Volume();
		protected readonly DensityUnit p_FuelDensity = new DensityUnit();
		protected readonly Temperature p_FuelTemp = new Temperature();
		protected readonly Level p_WaterLevel = new Level();
		protected readonly Volume p_WaterVolume = new Volume();
	}
}
