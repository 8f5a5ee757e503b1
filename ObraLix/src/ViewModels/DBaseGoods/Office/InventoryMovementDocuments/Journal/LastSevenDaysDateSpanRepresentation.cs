/*
 * Builds a span from seven days before now up to now. It reads DateTime.Now only once, so both
 * ends share the same instant and time of day.
 */
using System;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
    {
    public class LastSevenDaysDateSpanRepresentation: DateSpanRepresentation
        {
        public LastSevenDaysDateSpanRepresentation( )
            {
            Init( );
            }

        private void Init( )
            {
            DateTime actualDate = DateTime.Now;
            // 7 is within the helper's ±1000 bound, so the helper returns a date and the fallback
            // to actualDate is not taken; a Wednesday gives the previous Wednesday.
            DateSpanStart = Helper.GetDateDaysCountAgo( 7, actualDate ) ?? actualDate;
            DateSpanEnd = actualDate;
            UpdateDateRepresentation( );
            }
        public override DateSpanTypes DateSpanType
            {
            get { return DateSpanTypes.LastSevenDays; }
            }
        }
    }
