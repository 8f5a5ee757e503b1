/*
 * Pulls a code and message out of an XML error reply; if parsing fails, Message keeps the raw
 * text, ExceptionCode stays null, and only a warning is logged.
 */
namespace ObraLix.ViewModels.Pos.XmlExport
{
	using System;
	using System.Xml;
	using CoreCli.Log;

	internal class ExportServerErrorParser
	{
		public ExportServerErrorParser(string ErrorMessage, ILog Log)
		{
			try
			{
				Message = ErrorMessage;
				var doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(ErrorMessage);

				// Only the document's top-level nodes are checked, so Exception must be the root
				// element.
				foreach(XmlNode node in doc.ChildNodes)
					if(node.Name == "Exception")
					{
						foreach(XmlAttribute attribute in node.Attributes)
							if(attribute.Name == "Code")
								ExceptionCode = attribute.Value;
							else if(attribute.Name == "Message")
								Message = attribute.Value;
						break;
					}
			}
			catch(Exception exc)
			{
				if(Logs.IsWarning(Log))
					Logs.Warning(Log, "Failed to parse xml error message: " + exc.Message);
			}
		}

		public string ExceptionCode { get; private set; }

		public string Message { get; private set; }
	}
}
