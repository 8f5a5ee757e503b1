/*
 * Static date helpers for journal periods: a month label, truncation to the first of the month,
 * the last day of the month, and stepping back by months or days. Each returns an empty string or
 * null when given a null date.
 */
using System;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
    {
    public static class Helper
        {
        public static string FormatDate( DateTime? Date )
            {
            if( !Date.HasValue )
                {
                return String.Empty;
                }

            // Gives the year, then the full month name in the current culture; a March date yields
            // the year, a space, and March.
            return Date.Value.ToString( "yyyy MMMM" );
            }

        public static DateTime? NarrowDate( DateTime? Date )
            {
            if( !Date.HasValue )
                {
                return null;
                }

            var date = Date.Value;

            // Drops the day and the time, so any moment in March becomes the 1st of March at
            // midnight, with Kind Unspecified.
            return new DateTime( date.Year, date.Month, 1 );
            }

        public static DateTime? GetLastDayInMonth( DateTime? Date )
            {
            if( !Date.HasValue )
                {
                return null;
                }

            DateTime date = Date.Value;
            // DaysInMonth returns 28 to 31, for example 29 for February in a leap year. The result
            // is midnight of that day, so later times on the same day fall after it.
            int i = DateTime.DaysInMonth( date.Year, date.Month );

            return new DateTime( date.Year, date.Month, i );
            }

        public static DateTime? GetDateMonthCountAgo( int MonthCount, DateTime? Date )
            {
            if( !Date.HasValue )
                {
                return null;
                }

            // AddMonths accepts only -120000 to 120000, so counts outside that range return null
            // instead of throwing. A negative count moves the date forward.
            if( MonthCount < -120000 )
                {
                return null;
                }
            if( MonthCount > 120000 )
                {
                return null;
                }
            DateTime date = Date.Value;

            return date.AddMonths( -MonthCount );
            }

        public static DateTime? GetDateDaysCountAgo( int DaysCount, DateTime? Date )
            {
            if( !Date.HasValue )
                {
                return null;
                }

            // Counts outside ±1000 days return null. Otherwise the date moves back by DaysCount,
            // or forward when the count is negative; for example, 7 from a Monday gives the
            // previous Monday at the same time of day.
            if( DaysCount < -1000 )
                {
                return null;
                }
            if( DaysCount > 1000 )
                {
                return null;
                }
            DateTime date = Date.Value;

            return date.AddDays( -DaysCount );
            }
        }
    }
