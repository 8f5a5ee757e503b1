/*
 * Builds a span covering the twelve months up to now, with start and end taken from a single
 * DateTime.Now reading.
 */
using System;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
    {
    public class YearDateSpanRepresentation: DateSpanRepresentation
        {
        public YearDateSpanRepresentation( )
            {
            Init( );
            }

        private void Init( )
            {
            DateTime actualDate = DateTime.Now;
            // Goes twelve months back via AddMonths, so 29 February becomes 28 February of the
            // previous year. The fallback is not used for a non-null date.
            DateSpanStart = Helper.GetDateMonthCountAgo( 12, actualDate ) ?? actualDate;
            DateSpanEnd = actualDate;
            UpdateDateRepresentation( );
            }
        public override DateSpanTypes DateSpanType
            {
            get { return DateSpanTypes.Year; }
            }
        }
    }
