using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace GkLogViewLib.Models.LogViewManager
{
    /// <summary>What a log's session keeps in its .gk_log_session file: highlights, message filters and the date filter.</summary>
    public class SessionSettings
    {
        public SessionSettings()
        {
            Highlights = new List<HighlightSetings>();
            MessageTextFilters = new List<MessageTextFilterSettings>();
        }

        public List<HighlightSetings> Highlights { get; set; }
        public List<MessageTextFilterSettings> MessageTextFilters { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool FilterByDate { get; set; }
    }

    public class HighlightSetings
    {
        public HighlightSetings()
        {
        }

        public HighlightSetings(string SearchString, Color HighlightColor)
        {
            this.SearchString = SearchString;
            this.HighlightColor = HighlightColor;
        }

        public string SearchString { get; set; }
        public Color HighlightColor { get; set; }
    }

    public struct MessageTextFilterSettings
    {
        public MessageTextFilterSettings(string SourcerName, string Pattern, bool IsEnabled)
            : this()
        {
            this.SourcerName = SourcerName;
            this.Pattern = Pattern;
            this.IsEnabled = IsEnabled;
        }

        public string SourcerName { get; set; }
        public string Pattern { get; set; }
        public bool IsEnabled { get; set; }
    }
}
