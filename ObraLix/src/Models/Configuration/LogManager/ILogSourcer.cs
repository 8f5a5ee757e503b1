/*
 * A log source identified by a typed number and carrying a name.
 */
namespace ObraLix.Models.Configuration.LogManager {
	using CoreCs.BaseTypes;

	public interface ILogSourcer {
		Num<CSourcer> Id { get; }
		string Name { get; }
	}
}
