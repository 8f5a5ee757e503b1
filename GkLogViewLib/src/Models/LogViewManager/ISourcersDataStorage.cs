/*
 * Contract for collecting sourcer state and log configuration file paths per log identifier,
 * clearing them, and saving the collection.
 */
using CoreCs.BaseTypes;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.Models.LogViewManager
{
    public interface ISourcersDataStorage
    {
        void StoreSourcer(ISourcer Sourcer);
        void AddLogFile(Id<CLogSupplier> LogId, string LogCfgFilePath);
        void Clear();
        void SaveStorage();
    }
}
