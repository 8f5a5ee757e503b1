/*
 * Provides named child logs derived from the application log, which the static constructor
 * resolves from the Catel IoC container. Each property access calls DuplicateAdd afresh, and
 * LiveGkUiElements nests under Diagnostics.
 */
using Catel.IoC;
using CoreCs.Containers;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCli;

namespace ObraLix.Helpers {
    public static class SystemLogs {
        private static readonly ILog m_AppLog;

        public static ILog Diagnostics {
            get {
                return Make("Diagnostics");
            }
        }
        public static ILog LiveGkUiElements {
            get {
                return Diagnostics.DuplicateAdd("LiveGkUiElements");
            }
        }

        static SystemLogs() {
            m_AppLog = IoC.Instance.ResolveType<ILog>();
        }

        private static ILog Make(string LogName) {
            return m_AppLog.DuplicateAdd(LogName);
        }
    }
}
