/*
 * Represents one calendar month. Date and DateSpanStart are the 1st at midnight, DateSpanEnd is
 * the last day at midnight, and Representation is the year-and-month label from Helper.FormatDate.
 */
using System;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
    {
    public class MonthRepresentation: DateSpanRepresentation
        {
        public MonthRepresentation( DateTime Date )
            {
            Init( Date );
            }

        private void Init( DateTime ActualDate )
            {
            // For a mid-March input, Date becomes 1 March and the end becomes 31 March, both at
            // midnight. The default value and the fallbacks are never used, since both helpers
            // receive a non-null date.
            Date = Helper.NarrowDate( ActualDate ) ?? default( DateTime );
            DateSpanStart = Date;
            DateSpanEnd = Helper.GetLastDayInMonth( Date ) ?? Date;
            Representation = Helper.FormatDate( Date );

            UpdateDateRepresentation( );
            }

        public string Representation { get; private set; }
        public DateTime Date { get; private set; }
        public override DateSpanTypes DateSpanType
            {
            get { return DateSpanTypes.Month; }
            }
        }
    }
