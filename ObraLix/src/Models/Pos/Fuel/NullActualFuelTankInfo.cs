/*
 * Placeholder current tank info: the base supplies level, volume, density and temperature, and
 * Mass returns the inherited m_Mass.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Fuel
{
	[ExcludeFromCodeCoverage]
	internal class NullActualFuelTankInfo: NullFuelTankInfoBase,
		IActualFuelTankInfo
	{
		/// <summary>
		/// Масса топлива
		/// </summary>
		public IMass Mass
		{
			get
			{
				return m_Mass;
			}
		}
	}
}
