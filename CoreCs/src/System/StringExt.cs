/*
 * Formats a string without throwing: a null or empty format yields an empty string, and any
 * formatting error returns the format behind a marker.
 */
namespace System {
	public static class StringExt {
		public static string TryFormat( this string Format, object[] Objects )
		{
			try {
				if( string.IsNullOrEmpty( Format ) )
					return "";
				return string.Format( Format, Objects );
			}
			catch( Exception ) {
				return "Wrong format - " + Format;
			}
		}

		public static string TryFormat( this string Format, string Param )
		{
			return Format.TryFormat( new object[] { Param } );
		}
	}
}
