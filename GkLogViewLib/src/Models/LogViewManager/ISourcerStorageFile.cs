/*
 * Contract for saving a string-keyed map of sourcer settings to a file and loading a file's
 * entries into a caller-supplied map.
 */
using System.Collections.Generic;

namespace GkLogViewLib.Models.LogViewManager
{
    public interface ISourcerStorageFile
    {
        void SaveStorage(string StorageFilePath, Dictionary<string, SourcerSettings> Sourcers);
        void LoadStorage(string FilePath, Dictionary<string, SourcerSettings> Sourcers);
    }
}
