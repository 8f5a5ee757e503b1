/*
 * A plain sample log record for the designer: six settable strings filled by one constructor, with
 * a parameterless form that supplies placeholder text.
 */
namespace GkLogView.DesignViewModels
{
    public
    class
    DesignLogRecordViewModel 
    {
        public
        string
        RecordId
        { get; set; }

        public
        string
        Date
        { get; set; }
          
        public
        string
        Time
        { get; set; }
          
        public
        string
        Level
        { get; set; }

        public
        string
        SourcerName
        { get; set; }

        public
        string
        Message
        { get; set; }
        
        /// <summary>
        /// Delegates to the full constructor with id "1" and a placeholder label for every other
        /// field.
        /// </summary>
        public
        DesignLogRecordViewModel()
            :this( "1", "Date", "Time", "Level", "Name", "Message" )
        {}

        public
        DesignLogRecordViewModel( string Id, string Date, string Time, string Level, string SourcerName, string Message )
        {
            // The Id parameter maps to RecordId, while the other parameters share their property
            // names and so need this. to assign them.
            RecordId = Id;
            this.Date = Date;        
            this.Time = Time;
            this.Level = Level;
            this.SourcerName = SourcerName;
            this.Message = Message;
        }
    }
}
