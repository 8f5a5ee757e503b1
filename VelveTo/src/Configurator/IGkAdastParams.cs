/*
 * Both getters return nothing and pass their nullable result through an updatable value instead.
 */
namespace VelveTo.Configurator
{
	using LibCoreCli;

	public interface IGkAdastParams
	{
		void GetCountersDivisor(IUpdatableValue<uint?> Value);
		void GetIsQueryElectronicCounters(IUpdatableValue<bool?> Value);
	};
}
