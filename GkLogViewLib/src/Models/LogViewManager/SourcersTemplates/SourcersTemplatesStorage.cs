/*
 * Stores sourcer template groups as XML, one file per group named "<group name>.xml" in the
 * templates directory. Save serializes a group's templates through TemplatesManagerData. Load
 * lists the directory's top-level .xml files, deserializes each one and rebuilds a group named
 * after the file, together with its templates and sourcer parameters. The group named after the
 * machine becomes the default group, and Load creates that group when no file supplies it. Errors
 * while saving or loading a file are logged as warnings and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using CoreCli.Log;

using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;



namespace GkLogViewLib.Models.LogViewManager.SourcersTemplates
	{
	public class SourcersTemplatesStorage : ISourcersTemplatesStorage
		{
		private readonly string m_TemplatesDirectory;
		private readonly ILog m_Log;
		private readonly string m_DefaultTemplateGroupName;



		public SourcersTemplatesStorage (string TemplatesDirectory,
										ILog Log)
			{
			m_Log = Log;
			if (Logs.IsInfo (m_Log))
				{
				Logs.Info (m_Log, "TemplatesDirectory: '{0}'", TemplatesDirectory);
				}
			m_TemplatesDirectory = TemplatesDirectory;
			// The default group is tied to the machine, so on a machine named PC1 it is saved as
			// PC1.xml.
			m_DefaultTemplateGroupName = Environment.MachineName;
			}



		public string TemplatesDirectory {get {return m_TemplatesDirectory;}}



		public void Save (ITemplatesGroup Group)
			{
			try
				{
				string templateFilePath = GetTemplateFilePathForGroup (Group);
				// A group with an empty or whitespace-only name has no file, so it is skipped.
				if (templateFilePath == null)
					{
					if (Logs.IsWarning (m_Log))
						{
						Logs.Warning (m_Log, "Save() - templateFilePath is null");
						}
					return;
					}
				if (Logs.IsTrace (m_Log))
					{
					Logs.Trace (m_Log, "Save() - Path: {0}", templateFilePath);
					}

				// CreateDirectory does nothing if the directory already exists; FileMode.Create
				// truncates an existing group file, so each save replaces the file completely.
				Directory.CreateDirectory (m_TemplatesDirectory);
				using (FileStream fs = new FileStream (templateFilePath, FileMode.Create))
					{
					XmlSerializer xmlser = new XmlSerializer (typeof (TemplatesManagerData));
					TemplatesManagerData templatesManagerData = new TemplatesManagerData (Group.Templates, m_Log);
					xmlser.Serialize (fs, templatesManagerData);
					}
				}
			catch (Exception exception)
				{
				if (Logs.IsWarning (m_Log))
					{
					Logs.Warning (m_Log, "Save() - Exception: {0}", exception);
					}
				}
			}

		/// <summary>
		/// Each group is saved on its own, and because Save catches its own exceptions, one failing
		/// group does not stop the rest.
		/// </summary>
		public void Save (IList<ITemplatesGroup> Groups)
			{
			foreach (ITemplatesGroup group in Groups)
				{
				Save (group);
				}
			}



		public void Load (ISourcersTemplatesController Manager)
			{
			IList<string> templateFilesPaths = GetTemplatesList ();
			// Null means that listing the directory threw, for example because the directory is
			// missing; an empty directory instead gives an empty list and ends up at the
			// default-group step below.
			if (templateFilesPaths == null)
				{
				if (Logs.IsWarning (m_Log))
					{
					Logs.Warning (m_Log, "Load() - failed to load templates: no files found");
					}
				if (Manager.DefaultGroup == null)
					{
					Manager.AddDefaultGroup (m_DefaultTemplateGroupName);
					}
				return;
				}

			foreach (string templateFilePath in templateFilesPaths)
				{
				LoadTemplateFile (Manager, templateFilePath);
				}

			// The default group may already have been created by a file whose name matches the
			// machine name.
			if (Manager.DefaultGroup != null)
				{
				if (Logs.IsInfo (m_Log))
					{
					Logs.Info (m_Log, "Load() - Loaded successfully. Total files read: {0}.", templateFilesPaths.Count);
					}
				return;
				}

			// Default group check
			Manager.AddDefaultGroup (m_DefaultTemplateGroupName);
			if (Logs.IsInfo (m_Log))
				{
				Logs.Info (m_Log, "Load() - Loaded successfully, default file not found. Total files read: {0}.", templateFilesPaths.Count);
				}
			}

		private void LoadTemplateFile (ISourcersTemplatesController Manager, string TemplateFilePath)
			{
			try
				{
				TemplatesManagerData templatesManagerData;
				using (FileStream fs = new FileStream (TemplateFilePath, FileMode.OpenOrCreate))
					{
					XmlSerializer xmlser = new XmlSerializer (typeof (TemplatesManagerData));
					// DTD processing is prohibited and no resolver is set, so DOCTYPE declarations
					// are rejected and external references are not fetched.
					XmlReaderSettings readerSettings = new XmlReaderSettings {DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null};
					using (XmlReader reader = XmlReader.Create (fs, readerSettings))
						{
						templatesManagerData = (TemplatesManagerData) xmlser.Deserialize (reader);
						}
					}

				// The file name gives the group name, so "Team.xml" becomes group "Team".
				string groupName = Path.GetFileNameWithoutExtension (TemplateFilePath);
				if (Logs.IsTrace (m_Log))
					{
					Logs.Trace (m_Log, "LoadTemplateFile() - Group name: {0}", groupName);
					}

				// The group is created only after deserialization succeeds, so a malformed file
				// adds no group; an exception during Restore, however, leaves a partly filled
				// group.
				ITemplatesGroup group = AddGroup (Manager, groupName);
				foreach (TemplateData templateData in templatesManagerData.TemplatesData)
					{
					Restore (group, templateData);
					}
				}
			catch (Exception exception)
				{
				if (Logs.IsWarning (m_Log))
					{
					Logs.Warning (m_Log, "LoadTemplateFile() - Exception: {0}", exception);
					}
				}
			}



		private ITemplatesGroup AddGroup (ISourcersTemplatesController Manager, string GroupName)
			{
			// The comparison ignores case, so "pc1.xml" still becomes the default group on machine
			// PC1.
			if (GroupName.Equals (m_DefaultTemplateGroupName, StringComparison.InvariantCultureIgnoreCase))
				{
				return Manager.AddDefaultGroup (GroupName);
				}
			return Manager.AddGroup (GroupName);
			}



		private IList<string> GetTemplatesList ()
			{
			try
				{
				return Directory.EnumerateFiles (m_TemplatesDirectory, "*.xml", SearchOption.TopDirectoryOnly).ToList ();
				}
			catch (Exception exception)
				{
				if (Logs.IsError (m_Log))
					{
					Logs.Error (m_Log, "GetTemplatesList() - Exception: {0}", exception);
					}
				return null;
				}
			}

		private string GetTemplateFilePathForGroup (ITemplatesGroup Group)
			{
			if (string.IsNullOrWhiteSpace (Group.Name))
				{
				return null;
				}
			return Path.Combine (m_TemplatesDirectory, Group.Name + ".xml");
			}



		/// <summary>
		/// Each TemplateData becomes a new template, and each of its sourcers' fields is copied one
		/// by one onto a new ISourcerParams.
		/// </summary>
		private void Restore (ITemplatesGroup TemplatesGroup, TemplateData TemplateData)
			{
			ISourcersTemplate template = TemplatesGroup.AddTemplate ();
			template.SetName (TemplateData.Name);
			if (Logs.IsTrace (m_Log))
				{
				Logs.Trace (m_Log, "Restore() - template '{0}'", TemplateData.Name);
				}

			foreach (SourcerData sourcerData in TemplateData.SourcersData)
				{
				ISourcerParams srcParams = template.AddSourcer ();
				srcParams.SetName (sourcerData.Name);
				srcParams.SetColor (sourcerData.Color);
				srcParams.SetIsExpanded (sourcerData.IsExpanded);
				srcParams.SetShowDebug (sourcerData.ShowDebug);
				srcParams.SetShowTrace (sourcerData.ShowTrace);
				srcParams.SetShowInfo (sourcerData.ShowInfo);
				srcParams.SetShowWarning (sourcerData.ShowWarning);
				srcParams.SetShowError (sourcerData.ShowError);
				srcParams.SetShowFatal (sourcerData.ShowFatal);
				if (Logs.IsTrace (m_Log))
					{
					Logs.Trace (m_Log, "    sourcer '{0}'", sourcerData.Name);
					Logs.Trace (m_Log, "    {0}", sourcerData.ForLog());
					}
				}
			}



		}
	}
