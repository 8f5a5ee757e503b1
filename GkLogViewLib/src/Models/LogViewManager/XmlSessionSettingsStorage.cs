using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using CoreCli.Log;

namespace GkLogViewLib.Models.LogViewManager
{
    /// <summary>Keeps the session of one log in an XML file beside it.</summary>
    public class XmlSessionSettingsStorage : ISessionSettingsStorage
    {
        private readonly ILog m_Log;
        private readonly XmlSerializer m_Serializer = new XmlSerializer(typeof(SessionSettings));
        private string m_StoragePath;

        public XmlSessionSettingsStorage(ILog Log)
        {
            m_Log = Log;
            Session = new SessionSettings();
        }

        public SessionSettings Session { get; private set; }
        public bool IsSessionLoaded { get; private set; }

        public void SetStoragePath(string StoragePath)
        {
            m_StoragePath = StoragePath;
        }

        public SessionSettings Load()
        {
            Session = new SessionSettings();
            IsSessionLoaded = false;
            if (string.IsNullOrEmpty(m_StoragePath) || !File.Exists(m_StoragePath))
            {
                m_Log.Info("Load() - no session file \"{0}\"", m_StoragePath);
                return Session;
            }
            try
            {
                var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (var reader = XmlReader.Create(m_StoragePath, readerSettings))
                    Session = (SessionSettings)m_Serializer.Deserialize(reader);
                IsSessionLoaded = true;
                m_Log.Info("Load() - session loaded from \"{0}\"", m_StoragePath);
            }
            catch (Exception Exception)
            {
                m_Log.Error("Load() - Failed to read \"{0}\": {1}", m_StoragePath, Exception);
            }
            return Session;
        }

        public void Save(IList<HighlightSetings> Highlights, List<MessageTextFilterSettings> MessageTextFilters, DateTime? BeginDate, DateTime? EndDate, bool FilterByDate)
        {
            if (string.IsNullOrEmpty(m_StoragePath))
            {
                return;
            }
            var settings = new SessionSettings
            {
                Highlights = Highlights.ToList(),
                MessageTextFilters = MessageTextFilters,
                BeginDate = BeginDate,
                EndDate = EndDate,
                FilterByDate = FilterByDate
            };
            try
            {
                using (TextWriter writer = new StreamWriter(m_StoragePath))
                    m_Serializer.Serialize(writer, settings);
                m_Log.Info("Save() - session saved to \"{0}\"", m_StoragePath);
            }
            catch (Exception Exception)
            {
                m_Log.Error("Save() - Failed to write \"{0}\": {1}", m_StoragePath, Exception);
            }
        }
    }
}
