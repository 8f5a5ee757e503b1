/*
 * Converts Id<T> values to and from strings that start with a fixed prefix, writing an invalid id
 * as the prefix followed by "-". Decode expects callers to check IsProperData first; for a missing
 * prefix or text that is not an unsigned integer it calls TraceEx.Fail and returns Id<T>.Invalid.
 */
namespace LibCsControls
{
	using CoreCs.BaseTypes;
	using CoreCs.Diagnostics;

	public class IdColumn<T>
	{
		private const string INVALID_ID = "-";

		private readonly string m_Prefix;

		private IdColumn( string Prefix )
		{
			this.m_Prefix = Prefix;
		}

		public static IdColumn<T> Create( string Prefix )
		{
			return new IdColumn<T>( Prefix );
		}

		public string Encode( Id<T> Id )					
		{
			// The id's bool conversion chooses between its text and the "-" marker.
			return this.m_Prefix + ( ( (Id) ? Id.ToString() : INVALID_ID ) );
		}

		public bool IsProperData( string Data )
		{
			return Data.StartsWith( this.m_Prefix );
		}

		public Id<T> Decode( string Data )
		{
			if( !this.IsProperData ( Data ) )
			{
				TraceEx.Fail( "Wrong data. Use IsProperData() before call this method" );
				return Id<T>.Invalid;
			}

			string IdString = Data.Substring( this.m_Prefix.Length );
			if( IdString == INVALID_ID )
				return Id<T>.Invalid;

			uint id;
			// uint.TryParse rejects empty, negative or oversized text; e.g. prefix "R" with "R42"
			// decodes to id 42.
			if( !uint.TryParse( IdString, out id ) )
			{
				TraceEx.Fail( "Failed to parse id value: '{0}'", IdString );
				return Id<T>.Invalid;
			}

			return new Id<T>( id );
		}
	}
}
