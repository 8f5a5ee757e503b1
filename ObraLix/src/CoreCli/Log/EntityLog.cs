/*
 * Wraps an existing log, reusing its name and logger object, and adds a fixed prefix in front of
 * each message passed through OnWrite.
 */
namespace CoreCli.Log {

    public class EntityLog : Logs.SkeletalLog {
        private readonly Prefix m_Prefix;

        public EntityLog(Prefix Prefix, ILog Log)
            : base(Log.GetName(), Log.GetGkLoggerObj()) {
            m_Prefix = Prefix;
        }

        protected override string OnWrite(string Message) {
            return m_Prefix + Message;
        }
    }
}
