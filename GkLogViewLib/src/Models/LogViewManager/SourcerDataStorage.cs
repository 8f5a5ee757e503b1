/*
 * Keeps saved sourcer settings for each log file, keyed first by supplier id and then by sourcer
 * name. AddLogFile loads a config file's settings through ISourcerStorageFile into a new
 * LogFileConfig. Restore applies stored settings to a sourcer, or records the sourcer's current
 * settings if none are stored. StoreSourcer copies a sourcer's current settings into its entry.
 * SaveStorage writes every registered config back to its own file. Sourcers whose supplier was
 * never added are ignored.
 */
using System.Collections.Generic;

using CoreCs.BaseTypes;

using CoreCli.Log;


using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager;



namespace GkLogViewLib.Models.LogViewManager
	{
	public partial interface ISourcerRestorer
		{
		}
	public interface ISourcersDataStorage
		{
		void AddLogFile (
			Id<CLogSupplier> LogId,
			string LogCfgFilePath);
		
		void RemoveLogFile (
			Id<CLogSupplier> LogId);

		void Clear ();

		void SaveStorage ();

		void Restore (
			ISourcer Sourcer);

		void StoreSourcer (
			ISourcer Sourcer);
		}

	/// <summary>
	/// A value type whose Sourcers dictionary is a reference, so every copy read from m_LogConfigs
	/// shares and edits the same dictionary; Add depends on this.
	/// </summary>
	internal struct LogFileConfig
		{
		public LogFileConfig (
			Id<CLogSupplier> LogSupplierId,
			string LogConfigFilePath)
			: this ()
			{
			this.LogSupplierId = LogSupplierId;
			this.LogConfigFilePath = LogConfigFilePath;
			Sourcers = new Dictionary<string, SourcerSettings>();
			}
		
		public Id<CLogSupplier> LogSupplierId { get; private set; }
		public string LogConfigFilePath {get; private set;}
		public Dictionary<string, SourcerSettings> Sourcers { get; private set; }
		}



	public class SourcerDataStorage
		: ISourcerRestorer
		, ISourcersDataStorage
		{
		private readonly ILog m_Log;
		private readonly ISourcerStorageFile m_SourcerStorageFile;
		private readonly Dictionary<Id<CLogSupplier>, LogFileConfig> m_LogConfigs = new Dictionary<Id<CLogSupplier>, LogFileConfig>();



		public SourcerDataStorage (
			ILog Log,
			ISourcerStorageFile SourcerStorageFile = null)
			{
			// When no storage file is passed in, an XML-backed one with its own child log is used.
			if (SourcerStorageFile == null)
				{
				SourcerStorageFile = new XmlSourcerStorageFile(Log.DuplicateAdd("XmlStorageFile"));
			}	
			m_Log = Log;
			m_SourcerStorageFile = SourcerStorageFile;
			}



		public void AddLogFile (
			Id<CLogSupplier> LogId,
			string LogCfgFilePath)
			{
			Logs.Info (m_Log, "AddLogFile() - Id: '{0}', Path: \"{1}\"", LogId, LogCfgFilePath);
			// A duplicate id drops the old entry and reloads its file, so any settings for that id
			// that were not saved are discarded.
			if (m_LogConfigs.ContainsKey (LogId))
				{
				Logs.Warning (m_Log, "AddLogFile() - Id: '{0}', Path: \"{1}\"", LogId, LogCfgFilePath);
				RemoveLogFile (LogId);
				}

			LogFileConfig logConfig = new LogFileConfig(LogId, LogCfgFilePath);
			// The settings are loaded before the entry is registered, so if LoadStorage throws,
			// the id is not added.
			m_SourcerStorageFile.LoadStorage (logConfig.LogConfigFilePath, logConfig.Sourcers);
			m_LogConfigs.Add (LogId, logConfig);
			Logs.Trace (m_Log, "AddLogFile() - log file added", LogId, LogCfgFilePath);
			}

		public void RemoveLogFile (
			Id<CLogSupplier> LogId)
			{
			Logs.Info (m_Log, "RemoveLogFile() - Id: '{0}'", LogId);
			if (!m_LogConfigs.ContainsKey (LogId))
				{
				Logs.Warning (m_Log, "RemoveLogFile() - log file with id '{0}' not found", LogId);
				return;
				}

			// Removing an entry does not save it first.
			m_LogConfigs.Remove (LogId);
			Logs.Trace (m_Log, "RemoveLogFile() - log file removed");
			}



		public void Clear ()
			{
			Logs.Info (m_Log, "Clear()");
			m_LogConfigs.Clear ();
			}



		public void SaveStorage ()
			{
			Logs.Info (m_Log, "SaveStorage()");
			foreach (KeyValuePair<Id<CLogSupplier>, LogFileConfig> item in m_LogConfigs)
				{
				LogFileConfig logFileConfig = item.Value;
				string logConfigFilePath = logFileConfig.LogConfigFilePath;
				Dictionary<string, SourcerSettings> sourcers = item.Value.Sourcers;
				m_SourcerStorageFile.SaveStorage (logConfigFilePath, sourcers);
				}
			Logs.Trace (m_Log, "SaveStorage() - done");
			}



		public void Restore (
			ISourcer Sourcer)
			{
			Logs.Info (m_Log, "Restore() - LogId: '{0}', Name: \"{1}\"", Sourcer.LogSupplierId, Sourcer.Name);
			SourcerSettings sourcerSettings = FindSettingsForSourcer (Sourcer);
			if (sourcerSettings != null)
				{
				// Stored settings take priority over the sourcer's current values.
				sourcerSettings.ApplyTo (ref Sourcer);
				Logs.Info (m_Log, "Restore() - sourcer restored");
				return;
				}
			// The first time a sourcer name is seen, its current settings become the stored ones.
			Add (Sourcer);
			Logs.Info (m_Log, "Restore() - sourcer not found. Settings added");
			}

		public void StoreSourcer (
			ISourcer Sourcer)
			{
			Logs.Info (m_Log, "StoreSourcer() - LogId: '{0}', Name: \"{1}\"", Sourcer.LogSupplierId, Sourcer.Name);
			SourcerSettings settings = FindSettingsForSourcer (Sourcer);
			if (settings == null)
				{
				Add (Sourcer);
				return;
				}
			settings.From (Sourcer);
			}



		private SourcerSettings FindSettingsForSourcer (
			ISourcer Sourcer)
			{
			if (Sourcer == null)
				{
				return null;
				}
			if (!m_LogConfigs.ContainsKey (Sourcer.LogSupplierId))
				{
				return null;
				}

			Dictionary<string, SourcerSettings> sourcersSettings = m_LogConfigs[Sourcer.LogSupplierId].Sourcers;

			SourcerSettings settings;
			// The name lookup uses the default string comparer, so "Core" and "core" are different
			// sourcers.
			if (!sourcersSettings.TryGetValue(Sourcer.Name, out settings))
				{
				return null;
				}
			return settings;
			}

		private void Add (
			ISourcer Sourcer)
			{
			if (Sourcer == null)
				{
				Logs.Warning (m_Log, "Add() - sourcer is null");
				return;
				}
			if (!m_LogConfigs.ContainsKey (Sourcer.LogSupplierId))
				{
				Logs.Warning (m_Log, "Add() - log supplier '{0}' is not found", Sourcer.LogSupplierId);
				return;
				}

			LogFileConfig logFileConfig = m_LogConfigs[Sourcer.LogSupplierId];
			// An existing entry is never overwritten here; StoreSourcer updates existing entries
			// through From instead.
			if (logFileConfig.Sourcers.ContainsKey(Sourcer.Name))
				{
				Logs.Warning (m_Log, "Add() - sourcer '{0}' already exists", Sourcer.Name);
				return;
				}

			logFileConfig.Sourcers.Add (Sourcer.Name, new SourcerSettings(Sourcer));
			Logs.Info (m_Log, "Add() - sourcer '{0}' added", Sourcer.Name);
			}
		}
	}
