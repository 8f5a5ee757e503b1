/*
 * Gives the designer a fixed list of two sample log records to preview the records list.
 */
namespace GkLogView.DesignViewModels
{
    internal
    class
    DesignRecordsListViewModel
    {
        public
        System.Collections.Generic.List< DesignLogRecordViewModel >
        LogRecords
        { get; set; }

        public
        DesignRecordsListViewModel()
        {
            LogRecords =
                new
                System.Collections.Generic.List< DesignLogRecordViewModel >();

            LogRecords.Add (   new DesignLogRecordViewModel()  );
            // The first record takes the default id "1", the second passes id "2" with the same
            // placeholder texts, so the rows differ only by id.
            LogRecords.Add (    new DesignLogRecordViewModel( "2", "Date", "Time", "Level",  "Name", "Message" )   );
        }
        
    }
}
