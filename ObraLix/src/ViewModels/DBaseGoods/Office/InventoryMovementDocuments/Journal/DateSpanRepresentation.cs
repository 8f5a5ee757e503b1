/*
 * Holds the start and end of a journal period as DateTime values, along with their string forms,
 * which UpdateDateRepresentation rebuilds from the two dates. Subclasses set the dates through the
 * protected setters and must then call UpdateDateRepresentation, or the strings stay null.
 */
using System;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
    {
    public class DateSpanRepresentation: IDateSpanRepresentation
        {
        /// <summary>
        /// Leaves every property at its default, so a derived constructor has to fill in the dates
        /// and call UpdateDateRepresentation.
        /// </summary>
        protected DateSpanRepresentation( )
            {
            }

        public DateSpanRepresentation( DateTime DateSpanStart, DateTime DateSpanEnd )
            {
            this.DateSpanStart = DateSpanStart;
            this.DateSpanEnd = DateSpanEnd;

            UpdateDateRepresentation( );
            }

        protected void UpdateDateRepresentation( )
            {
            // ToString without a format uses the current culture's default date and time pattern.
            DateSpanStartRepresentation = DateSpanStart.ToString( );
            DateSpanEndRepresentation = DateSpanEnd.ToString( );
            }

        public DateTime DateSpanStart { get; protected set; }
        public DateTime DateSpanEnd { get; protected set; }

        public string DateSpanStartRepresentation { get; protected set; }
        public string DateSpanEndRepresentation { get; protected set; }
        public virtual DateSpanTypes DateSpanType
            {
            // Returns Unknown unless a subclass overrides it.
            get { return DateSpanTypes.Unknown; }
            }
        }
    }
