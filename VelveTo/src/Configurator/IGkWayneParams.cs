/*
 * Declares read-only getters for controller settings. Each getter fills an IUpdatableValue holder,
 * and nullable types let a setting be absent.
 */
using LibCoreCli;

namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public interface IGkWayneFusionFusionParams
	{
		/// <summary>
		/// Spelled GetFusionIp here but GetFusionIP in IGkWayneFusionParams. C# names are
		/// case-sensitive, so each must be called exactly as declared.
		/// </summary>
		void GetFusionIp(IUpdatableValue<string> Value);
	};

	//-------------------------------------------------------------------------
	public interface IGkWayneFusionParams
	{
		void GetFusionIP(IUpdatableValue<string> Value);
		void GetIsSatelliteMode(IUpdatableValue<bool?> Value);
	};

	//-------------------------------------------------------------------------
	public interface IGkWayneParams
	{
		void GetIsSatellite(IUpdatableValue<bool?> Value);
		void GetIsMepsanMultiplyPrice(IUpdatableValue<bool?> Value);
		void GetIsIgnorMicroDisconnect(IUpdatableValue<bool?> Value);
		void GetTransDataUnchangeTimeout(IUpdatableValue<uint?> Value);
		void GetIsNoCountersQuery(IUpdatableValue<bool?> Value);
		void GetIsStopWhenNonBegunTrans(IUpdatableValue<bool?> Value);

		void GetIsMithraFueling(IUpdatableValue<bool?> Value);
	};
	

}
