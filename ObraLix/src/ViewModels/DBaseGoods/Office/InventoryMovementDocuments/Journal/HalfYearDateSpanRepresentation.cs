/*
 * Builds a span from six months before now up to now. It reads DateTime.Now only once, so start
 * and end share a single instant.
 */
using System;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
    {
    public class HalfYearDateSpanRepresentation: DateSpanRepresentation
        {
        public HalfYearDateSpanRepresentation( )
            {
            Init( );
            }

        private void Init( )
            {
            DateTime actualDate = DateTime.Now;
            // AddMonths clamps the day, so 31 August minus six months gives the last day of
            // February. The fallback applies only if the helper returns null, which it does not
            // for a non-null date and a count of 6.
            DateSpanStart = Helper.GetDateMonthCountAgo( 6, actualDate ) ?? actualDate;
            DateSpanEnd = actualDate;
            UpdateDateRepresentation( );
            }
        public override DateSpanTypes DateSpanType
            {
            get { return DateSpanTypes.HalfYear; }
            }
        }
    }
