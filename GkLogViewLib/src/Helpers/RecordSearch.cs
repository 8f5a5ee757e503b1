/*
 * Moves the current item of a collection view to a record that matches a message pattern or a
 * timestamp. Each public method first stores its criterion in a field. It then calls
 * FindNextAndFirstItemIndexByPredicate with a predicate that reads that field, since the predicate
 * receives only the record. From the first, previous and next matching positions the scan reports,
 * the method picks one and passes it to MoveCurrentToPosition.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Globalization;
using GkLogViewTypesLib.Models.DataSource;

namespace GkLogViewLib.Helpers
{
	internal class RecordSearch
	{
		public RecordSearch( ICollectionView LogRecordsView )
		{
			this.LogRecordsView = LogRecordsView;
		}

		public void SelectNextMessageWithText( string TextToSearch )
		{
			int FirstGoodItem = -1;
			int PrevGoodItem = -1;
			int NextGoodItem = -1;

			try
			{
				// The text is tried as a regular expression first. A pattern that fails to parse,
				// such as "a(", throws ArgumentException and is then searched for literally.
				m_RecordMessageRegex = new Regex( TextToSearch );
			}
			catch ( ArgumentException )
			{
				m_RecordMessageRegex = new Regex( Regex.Escape( TextToSearch ) );
			}

			var CurrentPosition = FindNextAndFirstItemIndexByPredicate( ref FirstGoodItem,
																		ref PrevGoodItem,
																		ref NextGoodItem,
																		IsRecordMessageContainsText );

			// With no match after the current position the selection stays put. For example,
			// matches at 1, 3 and 6 with current 3 move it to 6.
			CurrentPosition = NextGoodItem != -1 ? NextGoodItem : CurrentPosition;

			LogRecordsView.MoveCurrentToPosition( CurrentPosition );
		}

		public void SelectPrevMessageWithText( string TextToSearch )
		{
			int FirstGoodItem = -1;
			int PrevGoodItem = -1;
			int NextGoodItem = -1;

			try
			{
				m_RecordMessageRegex = new Regex( TextToSearch );
			}
			catch ( ArgumentException )
			{
				m_RecordMessageRegex = new Regex( Regex.Escape( TextToSearch ) );
			}

			var CurrentPosition = FindNextAndFirstItemIndexByPredicate( ref FirstGoodItem,
																		ref PrevGoodItem,
																		ref NextGoodItem,
																		IsRecordMessageContainsText );

			// With matches at 1, 3 and 6 and current 3, the selection moves to 1.
			CurrentPosition = PrevGoodItem != -1 ? PrevGoodItem : CurrentPosition;

			LogRecordsView.MoveCurrentToPosition( CurrentPosition );
		}

		public void SelectRecordByDateTime( string DateToMove, string TimeToMove )
		{
			var DateTimeToMove = StringToDateTime( DateToMove, TimeToMove );

			if ( !DateTimeToMove.HasValue )
			{
				return;
			}

			m_DateTimeToMove = DateTimeToMove.Value;

			Console.WriteLine( "DateTimeToMove: {0}", m_DateTimeToMove );

			int FirstGoodItem = -1;
			int PrevGoodItem = -1;
			int NextGoodItem = -1;

			var CurrentPosition = FindNextAndFirstItemIndexByPredicate( ref FirstGoodItem,
																		ref PrevGoodItem,
																		ref NextGoodItem,
																		IsRecordInDateInterval );


			CurrentPosition = NextGoodItem != -1 ? NextGoodItem : CurrentPosition;
			// A match at or before the current position overrides the next one, so the result is
			// the earliest record in the view whose Time is at or after the target. For example,
			// times 9:00, 10:00 and 11:00 with current 2 and target 9:30 give position 1.
			CurrentPosition = FirstGoodItem != -1 ? FirstGoodItem : CurrentPosition;

			LogRecordsView.MoveCurrentToPosition( CurrentPosition );
		}

		private bool IsRecordMessageContainsText( ILogRecord Rec )
		{
			return m_RecordMessageRegex.IsMatch( Rec.Message );
		}

		private bool IsRecordInDateInterval( ILogRecord Rec )
		{
			return Rec.Time >= m_DateTimeToMove;
		}

		/// <summary>
		/// Convert string values from gui to DateTime
		/// </summary>
		/// <returns></returns>
		public DateTime? StringToDateTime( string DateToMove, string TimeToMove )
		{
			// An empty date becomes DateTime.MinValue and an empty time becomes zero, so two empty
			// fields select the first record. A field that fails to parse yields null, and the
			// caller then does nothing.
			var ActualDateToMove = GetDateToMove( DateToMove );
			var ActualTimeToMove = GetTimeToMove( TimeToMove );

			if ( !ActualDateToMove.HasValue || !ActualTimeToMove.HasValue )
			{
				return null;
			}

			return ActualDateToMove.Value.Add( ActualTimeToMove.Value );
		}

		private TimeSpan? GetTimeToMove( string TimeToMove )
		{
			if ( !string.IsNullOrEmpty( TimeToMove ) )
			{
				// The formats are tried in order, so "7:05:30", "7:05" and "7" all parse as hours
				// with optional minutes and seconds.
				string[] formats = 
				{
				   @"%h\:mm\:ss", 
				   @"%h\:mm", 
				   @"%h"
				};

				for ( int i = 0; i < formats.Length; i++ )
				{
					TimeSpan TimeSpanToMove;

					if ( TimeSpan.TryParseExact( TimeToMove, formats[ i ], CultureInfo.InvariantCulture, out TimeSpanToMove ) )
					{
						return TimeSpanToMove;
					}
				}

				return null;
			}

			return TimeSpan.Zero;
		}

		private DateTime? GetDateToMove( string DateToMove )
		{
			if ( !string.IsNullOrEmpty( DateToMove ) )
			{
				DateTime DateTimeToMove;

				// Only a two-digit day, month and year joined by dots is accepted, e.g.
				// "05.03.21".
				if ( DateTime.TryParseExact( DateToMove, "dd.MM.yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTimeToMove ) )
				{
					return DateTimeToMove;
				}

				return null;
			}

			return DateTime.MinValue;
		}

		/// <summary>
		/// Find items by predicates and set value if any of values equal -1
		/// </summary>
		/// <param name="FirstGoodItem"></param>
		/// <param name="PrevGoodItem"></param>
		/// <param name="NextGoodItem"></param>
		/// <param name="IsRecordOk"></param>
		/// <returns></returns>
		private int FindNextAndFirstItemIndexByPredicate( ref int FirstGoodItem, ref int PrevGoodItem, ref int NextGoodItem, Predicate<ILogRecord> IsRecordOk )
		{
			// CurIndex advances for every enumerated item, matching or not, so it equals the
			// position MoveCurrentToPosition expects.
			int CurIndex = 0;
			int SelItemIdx;

			if ( LogRecordsView.CurrentPosition == -1 )
			{
				SelItemIdx = 0;			
			}
			else
			{
				SelItemIdx = LogRecordsView.CurrentPosition;
			}

			foreach ( ILogRecord LogRecord in LogRecordsView )
			{
				if ( !IsRecordOk( LogRecord ) )
				{
					CurIndex++;

					continue;
				}
				else
				{
					// Matches up to the selection set FirstGoodItem once and PrevGoodItem each
					// time, so PrevGoodItem ends as the last match before the selection. The
					// selection itself can be first but never previous.
					if ( CurIndex <= SelItemIdx )
					{
						if ( FirstGoodItem == -1 )
						{
							FirstGoodItem = CurIndex;
						}

						if ( CurIndex != SelItemIdx )
						{
							PrevGoodItem = CurIndex;
						}
					}
					else
					{
						NextGoodItem = CurIndex;
						break;
					}

					CurIndex++;
				}
			}

			// Callers fall back to this position when the slot they want is still -1.
			return SelItemIdx;
		}

		private DateTime m_DateTimeToMove;
		private Regex m_RecordMessageRegex;

		private ICollectionView LogRecordsView;
	}
}
