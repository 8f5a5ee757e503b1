/*
 * XML-serializable snapshot of one sourcer's display settings: name, expanded state, colour and
 * six level visibility flags. From copies values out of a live sourcer and ApplyTo pushes them
 * back, so settings can be saved and later restored. The public XmlElement fields and the
 * parameterless constructor let XmlSerializer round-trip the type.
 */
using System.Windows.Media;
using System.Xml.Serialization;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.Models.LogViewManager
{
    public class SourcerSettings
    {
        /// <summary>
        /// Defaults show messages and every level, use a fully transparent colour, start collapsed
        /// and carry a placeholder name.
        /// </summary>
        public SourcerSettings()
        {
            Name = "EMPTY";
            ShowMessages = true;
            SourcerColor = Color.FromArgb(0, 0, 0, 0);
            DebugLevel = true;
            TraceLevel = true;
            InfoLevel = true;
            WarningLevel = true;
            ErrorLevel = true;
            FatalLevel = true;
            IsExpanded = false;
        }

        public SourcerSettings(string Name)
        {
            this.Name = Name;
            ShowMessages = true;
            SourcerColor = Color.FromArgb(0, 0, 0, 0);
            DebugLevel = true;
            TraceLevel = true;
            InfoLevel = true;
            WarningLevel = true;
            ErrorLevel = true;
            FatalLevel = true;
            IsExpanded = false;
        }

        /// <summary>
        /// Takes its values from the given sourcer through From.
        /// </summary>
        public SourcerSettings(ISourcer Sourcer)
        {
            From(Sourcer);
        }

        /// <summary>
        /// Writes the six level flags, the colour and the expanded state to the sourcer; Name and
        /// ShowMessages are not applied.
        /// </summary>
        public void ApplyTo(ref ISourcer Sourcer)
        {
            Sourcer.SetShowDebug(DebugLevel);
            Sourcer.SetShowTrace(TraceLevel);
            Sourcer.SetShowInfo(InfoLevel);
            Sourcer.SetShowWarning(WarningLevel);
            Sourcer.SetShowError(ErrorLevel);
            Sourcer.SetShowFatal(FatalLevel);

            Sourcer.SetColor(SourcerColor);
            Sourcer.SetIsExpanded(IsExpanded);
        }

        /// <summary>
        /// Reads the current values from the sourcer's observable properties and its name;
        /// ShowMessages is left as it was.
        /// </summary>
        public void From(ISourcer Sourcer)
        {
            DebugLevel = Sourcer.ShowDebug.Value;
            TraceLevel = Sourcer.ShowTrace.Value;
            InfoLevel = Sourcer.ShowInfo.Value;
            WarningLevel = Sourcer.ShowWarning.Value;
            ErrorLevel = Sourcer.ShowError.Value;
            FatalLevel = Sourcer.ShowFatal.Value;

            SourcerColor = Sourcer.Color.Value;

            Name = Sourcer.Name;
            IsExpanded = Sourcer.IsExpanded.Value; 
        }

        [XmlElement]
        public string Name;
        [XmlElement]
        public bool IsExpanded;
        [XmlElement]
        public bool ShowMessages; 
        [XmlElement]
        public Color SourcerColor;
        [XmlElement]
        public bool DebugLevel;
        [XmlElement]
        public bool TraceLevel;
        [XmlElement]
        public bool InfoLevel;
        [XmlElement]
        public bool WarningLevel;
        [XmlElement]
        public bool ErrorLevel;
        [XmlElement]
        public bool FatalLevel; 
    }
}
