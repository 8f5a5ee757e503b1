/*
 * Declares three interfaces of factory methods, each returning an IScrItem typed as string, bool
 * or uint; implementers decide how each item is built.
 */
using CoreCs;
using CoreCs.BaseTypes;

using CoreCli;
using LibCoreCli;

using VelveTo;

namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public interface IGkWayneFusionFusionParamsRaw
	{
		IScrItem<string> CreateFusionIp();
	};

	//-------------------------------------------------------------------------
	public interface IGkWayneFusionParamsRaw
	{
		/// <summary>
		/// Differs in case from CreateFusionIp, so a class implementing both fusion interfaces must
		/// supply two separate methods.
		/// </summary>
		IScrItem<string> CreateFusionIP();
		IScrItem<bool> CreateIsSatelliteMode();
	};

	//-------------------------------------------------------------------------
	public interface IGkWayneParamsRaw
	{
		IScrItem<bool> CreateIsSatellite();
		IScrItem<bool> CreateIsMepsanMultiplyPrice();
		IScrItem<bool> CreateIsIgnorMicroDisconnect();
		/// <summary>
		/// The only uint-typed item among these interfaces.
		/// </summary>
		IScrItem<uint> CreateTransDataUnchangeTimeout();
		IScrItem<bool> CreateIsNoCountersQuery();
		IScrItem<bool> CreateIsStopWhenNonBegunTrans();
		IScrItem<bool> CreateIsMithraFueling();
	};
	
	
	//====================================================================

}
