/*
 * Creates this model's ILogRecord and ILogSourcer objects from the log provider's record and
 * sourcer objects.
 */
namespace ObraLix.Models.Configuration.LogManager.factories {
	using VelveTo.LogProvider;

	public interface ILogManagerFactory {
		ILogRecord CreateLogRecord(IGkLogRecord GkLogRecord);
		ILogSourcer CreateLogSourcer(IGkLogSourcer GkLogSourcer);
	}
}
