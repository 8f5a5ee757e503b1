/*
 * Loads and saves sourcer settings as an XML-serialized List<SourcerSettings>, using one
 * XmlSerializer built in the constructor. Loading deserializes the file into a list and then adds
 * each entry to the caller's dictionary, keyed by Name. Saving flattens the dictionary's values
 * into a list and writes it to the file. Read failures are logged and leave the list empty, while
 * write failures propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CoreCli.Log;

namespace GkLogViewLib.Models.LogViewManager
{
  class XmlSourcerStorageFile : ISourcerStorageFile
  {
    private readonly ILog m_Log;
    private readonly XmlSerializer m_Serializer;

    public XmlSourcerStorageFile(ILog Log)
    {
      m_Serializer = new XmlSerializer(typeof(List<SourcerSettings>));
      m_Log = Log;
    }

    public void LoadStorage(string FilePath, Dictionary<string, SourcerSettings> Sourcers)
    {
      var SourcerList = new List<SourcerSettings>();
      ReadSourcersSettings(FilePath, SourcerList);

      // Dictionary.Add throws on a name that is already a key, whether it is duplicated within the
      // file or already held in the caller's dictionary.
      SourcerList.ForEach((Sourcer) => Sourcers.Add(Sourcer.Name, Sourcer));
    }

    public void SaveStorage(string StorageFilePath, Dictionary<string, SourcerSettings> Sourcers)
    {
      var SourcerSettingsList = Sourcers.Select((Pair) => Pair.Value).ToList();
      WriteSourcersSettings(StorageFilePath, SourcerSettingsList);
    }

    private void ReadSourcersSettings(string FilePath, List<SourcerSettings> Sourcers)
    {
      m_Log.Info("LoadStorage() - \"{0}\"", FilePath);
      List<SourcerSettings> SourcerList = null;
      // The output list is cleared first, so on any caught failure it stays empty.
      Sourcers.Clear();
      try
      {
        using (var TextReader = new StreamReader(FilePath))
          SourcerList = (List<SourcerSettings>)m_Serializer.Deserialize(TextReader);
        SourcerList.ForEach(Sourcers.Add);

        m_Log.Info("SourcersStorage: loaded {0} sourcers", SourcerList.Count);
      }      
      catch (Exception Exception)
      {
        m_Log.Error("LoadStorage() - Failed to read data: {0}", Exception);
      }
    }

    private void WriteSourcersSettings(string StorageFilePath, List<SourcerSettings> Sourcers)
    {
      m_Log.Info("SourcersStorage: saving to \"{0}\"", StorageFilePath);

      using (TextWriter TextWriter = new StreamWriter(StorageFilePath))
        m_Serializer.Serialize(TextWriter, Sourcers);

      m_Log.Info("SourcersStorage: saved {0} sourcers", Sourcers.Count);
    }
  }
}
