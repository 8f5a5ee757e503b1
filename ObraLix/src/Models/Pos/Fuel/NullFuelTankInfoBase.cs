using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Common;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Fuel
{
	[ExcludeFromCodeCoverage]
	internal class NullFuelTankInfoBase: NullModelBase,
		IFuelTankInfoBase
	{
		#region Свойства

		/// <summary>
		/// Уровень топлива
		/// </summary>
		public ILevel FuelLevel
		{
			get
			{
				return m_Level;
			}
		}

		/// <summary>
		/// Объём топлива
		/// </summary>
		public IVolume FuelVolume
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Плотность топлива
		/// </summary>
		public IDensityUnit FuelDensity
		{
			get
			{
				return m_Density;
			}
		}

		/// <summary>
		/// Температура топлива
		/// </summary>
		public ITemperature FuelTemp
		{
			get
			{
				return m_Temperature;
			}
		}

		/// <summary>
		/// Уровень воды
		/// </summary>
		public ILevel WaterLevel
		{
			get
			{
				return m_Level;
			}
		}

		/// <summary>
		/// Объём воды
		/// </summary>
		public IVolume WaterVolume
		{
			get
			{
				return m_Volume;
			}
		}

		#endregion
	}
}
