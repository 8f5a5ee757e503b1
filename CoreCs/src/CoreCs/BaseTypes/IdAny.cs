/*
 * Pairs a raw numeric id with the TypeIds tag of the entity type it refers to. Ids of different
 * types can then be stored and compared together. An id converts back to a typed Id<T> only when
 * the tag matches. The tag comes from TypeIdsConverter, and a value of zero means invalid whatever
 * the tag.
 */
using LibCoreCli.Types;

namespace CoreCs.BaseTypes {
	public struct IdAny {
		public static IdAny Create( uint Value, TypeIds TypeId )
		{
			return new IdAny( Value, TypeId );
		}

		public static IdAny Create<T>( Id<T> Id = new Id<T>() )
		{
			var id = TypeIdsConverter.GetTypeIdByType<T>();
			// A default or invalid Id yields value zero but still carries the type's tag.
			return !Id ? new IdAny( id ) : new IdAny( Id.GetValue(), id );
		}

		public static IdAny Invalid()
		{
			return new IdAny( TypeIds.msr_Undefined );
		}

		public uint Value { get; private set; }
		public TypeIds TypeId { get; private set; }

		public bool Equals( IdAny other )
		{
			return this.Value == other.Value && this.TypeId == other.TypeId;
		}

		public override bool Equals( object obj )
		{
			if( ReferenceEquals( null, obj ) )
				return false;
			return obj is IdAny && this.Equals( (IdAny) obj );
		}

		public override int GetHashCode()
		{
			unchecked {
				// Both fields feed the hash, matching what Equals compares.
				return ( (int) this.Value * 397 ) ^ (int) this.TypeId;
			}
		}

		public static bool operator ==( IdAny left, IdAny right )
		{
			return left.Equals( right );
		}

		public static bool operator !=( IdAny left, IdAny right )
		{
			return !left.Equals( right );
		}

		public static bool operator !( IdAny Id )
		{
			return !Id.IsValid();
		}

		public bool IsValid()
		{
			return this.Value != 0;
		}

		public Id<T> To<T>()
		{
			var id = TypeIdsConverter.GetTypeIdByType<T>();
			// A tag mismatch and a zero value both return a default Id<T>.
			if( this.TypeId != id )
				return new Id<T>();
			if( !this.IsValid() )
				return new Id<T>();
			return new Id<T>( this.Value );
		}

		public override string ToString()
		{
			return string.Format( "({0})[{1}]", Value, TypeId );
		}

		private IdAny( uint Value, TypeIds TypeId ) : this()
		{
			this.Value = Value;
			this.TypeId = TypeId;
		}

		private IdAny( TypeIds TypeId ) : this()
		{
			this.Value = 0;
			this.TypeId = TypeId;
		}
	}
}
