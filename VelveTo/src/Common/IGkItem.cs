namespace VelveTo.Common
{
	/// <summary>
	/// Base of the agent's item interfaces (configurator items, pay modes, bindings, identifiable items).
	/// </summary>
	public interface IGkItem
	{
	};
}
