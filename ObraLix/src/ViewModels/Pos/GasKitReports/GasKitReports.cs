/*
 * Supporting types and date helpers for the report views. DateRepresentation pairs an optional
 * date with its display text and compares by date alone. SearchRequest and the two event-args
 * classes carry search text with its direction flags, and a report URL. Helper formats or
 * truncates a date to the granularity of a report period kind; its two methods switch over the
 * same kinds, so a narrowed date and its formatted text agree.
 */
using System;
using System.Collections.Generic;
using VelveTo.SalesManager.ReportManager;
using ObraLix.Models.Pos.Report;

namespace ObraLix.ViewModels.Pos.GasKitReports {
	public class DateRepresentation {
		public DateRepresentation (DateTime? Date, String Representation) {
			this.Date = Date;
			this.Representation = Representation;
		}
		
		public String Representation {
			get; private set;
		} 
		
		public DateTime? Date {
			get; private set;
		} 
		
		/// <summary>
		/// Only Date is compared, so two instances with the same date but different Representation
		/// text are equal; two null dates are also equal, because Nullable equality treats null and
		/// null as equal.
		/// </summary>
		private Boolean Equals (DateRepresentation Other) {
			return Date.Equals (Other.Date);
		}
			
		public override Boolean Equals (Object Obj) {
			if( Object.ReferenceEquals (null, Obj) ) {
				return false;
			}
			
			if( Object.ReferenceEquals (this, Obj) ) {
				return true;
			}
			
			// An exact runtime type match is required, so an instance of a derived class never
			// equals a base instance.
			if( Obj.GetType () != this.GetType () ) {
				return false;
			}
			
			return Equals ((DateRepresentation)Obj);
		}
		
		/// <summary>
		/// Hashes only Date to stay consistent with Equals; a null date hashes to 0.
		/// </summary>
		public override Int32 GetHashCode () {
			return Date.GetHashCode ();
		}
		
			
	}
	
	public struct SearchRequest {
		/// <summary>
		/// Chaining to this() initialises the struct's auto-property backing fields before the
		/// setters are called.
		/// </summary>
		public SearchRequest (Boolean SeachForward, Boolean FindNext) : this () {
			this.SeachForward = SeachForward;
			this.FindNext = FindNext;
		}
		
		public Boolean SeachForward {
			get; private set;
		}
		
		public Boolean FindNext {
			get; private set;
		} 
			
	}
	
	public class SearchRequestEventArgs : EventArgs
	{
		public SearchRequestEventArgs (String SearchRequest, ObraLix.ViewModels.Pos.GasKitReports.SearchRequest Params) {
			this.SearchRequest = SearchRequest;
			this.Params = Params;
		}
		
		public String SearchRequest {
			get; private set;
		} 
		
		public ObraLix.ViewModels.Pos.GasKitReports.SearchRequest Params {
			get; private set;
		} 
	} 
	
	public class ReportUrlUpdatedEventArgs : EventArgs
	{
		public ReportUrlUpdatedEventArgs (String ReportUrl) {
			this.ReportUrl = ReportUrl;
		}
		
		public String ReportUrl {
			get; private set;
		} 
	}
	
	public static class Helper {
		public static String FormatDate (DateTime? Date, IReportTemplate ReportTemplate) {
			// A null template falls back to the enum's default value, and no shift operators are
			// passed.
			return FormatDate (Date, ReportTemplate != null? ReportTemplate.ReportPeriodKind : default (ReportPeriodKinds), null);
		}
		
		
		/// <summary>
		/// Month and Shift output depend on the current culture's month names and separators. None,
		/// All and any unlisted kind produce an empty string.
		/// </summary>
		public static String FormatDate (DateTime? Date, ReportPeriodKinds ReportPeriodKind, IEnumerable < String > ShiftOperators) {
			if( !Date.HasValue ) {
				return "";
			}
			
			DateTime DateValue = Date.Value;
			switch( ReportPeriodKind ) {
			case ReportPeriodKinds.Year:
				return DateValue.ToString ("yyyy");
			case ReportPeriodKinds.Month:
				return DateValue.ToString ("yyyy MMMM");
			case ReportPeriodKinds.Day:
				return DateValue.ToString ("dd.MM.yyyy");
			case ReportPeriodKinds.Custom:
				return DateValue.ToString ("dd.MM.yyyy HH:mm:ss");
			case ReportPeriodKinds.Shift:
				String Operators = String.Empty;
				if( ShiftOperators != null ) {
					// Operators are comma-joined and preceded by one space; an empty sequence
					// still leaves a trailing space.
					Operators = " " + String.Join (",", ShiftOperators);
				}
				return DateValue.ToString ("dd.MM.yyyy HH:mm") + Operators;
			case ReportPeriodKinds.None:
			case ReportPeriodKinds.All:
				return "";
			default:
				return "";
			}
			
		}
		
		
		public static DateTime? NarrowDate (DateTime? Date, IReportTemplate ReportTemplate) {
			return NarrowDate (Date, ReportTemplate != null? ReportTemplate.ReportPeriodKind : default (ReportPeriodKinds));
		}
		
		
		
		/// <summary>
		/// Truncates to the start of the period, e.g. Month keeps year and month with day 1 and
		/// midnight; Custom and Shift drop only the sub-second part. The new DateTime has
		/// Unspecified kind. None, All and unknown kinds give null.
		/// </summary>
		public static DateTime? NarrowDate (DateTime? Date, ReportPeriodKinds ReportPeriodKind) {
			if( !Date.HasValue ) {
				return default (DateTime? );
			}
			
			DateTime DateValue = Date.Value;
			switch( ReportPeriodKind ) {
			case ReportPeriodKinds.Year:
				return new DateTime (DateValue.Year, 1, 1);
			case ReportPeriodKinds.Month:
				return new DateTime (DateValue.Year, DateValue.Month, 1);
			case ReportPeriodKinds.Day:
				return new DateTime (DateValue.Year, DateValue.Month, DateValue.Day);
			case ReportPeriodKinds.Custom:
			case ReportPeriodKinds.Shift:
				return new DateTime (DateValue.Year, DateValue.Month, DateValue.Day, DateValue.Hour, DateValue.Minute, DateValue.Second);
			case ReportPeriodKinds.None:
			case ReportPeriodKinds.All:
				return default (DateTime? );
			default:
				return default (DateTime? );
			}
			
		}
		
		
	}
	
}
