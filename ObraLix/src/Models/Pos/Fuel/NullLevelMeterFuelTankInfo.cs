/*
 * Placeholder level-meter tank info: the base supplies level, volume, density and temperature, and
 * FuelMass returns the inherited m_Mass.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Fuel
{
	[ExcludeFromCodeCoverage]
	internal class NullLevelMeterFuelTankInfo : NullFuelTankInfoBase,
		ILevelMeterFuelTankInfo
	{
		#region Методы

		/// <summary>
		/// The body is empty, so calling this changes nothing.
		/// </summary>
		public void SetNullValues()
		{

		}

		#endregion

		#region Свойства

		/// <summary>
		/// Масса топлива из уровнемера 
		/// </summary>
		public IMass FuelMass
		{
			get
			{
				return m_Mass;
			}
		}

		#endregion
	}
}
