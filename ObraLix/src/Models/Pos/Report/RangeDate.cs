/*
 * Pairs a point in time with a RangeDateKinds tag and gives the pair value equality, so two
 * instances are equal when both the time and the kind match.
 */
namespace ObraLix.Models.Pos.Report
{
    using System;

    public class RangeDate
    {
        public RangeDate(DateTime DateTime, RangeDateKinds Kind)
        {
            this.DateTime = DateTime;
            this.Kind = Kind;
        }

        public DateTime DateTime
        {
            get;
            private set;
        }

        public RangeDateKinds Kind { get; set; }

        protected bool Equals(RangeDate Other)
        {
            return this.DateTime.Equals(Other.DateTime) && this.Kind == Other.Kind;
        }

        public override bool Equals(Object Obj)
        {
            if (ReferenceEquals(null, Obj))
            {
                return false;
            }
            if (ReferenceEquals(this, Obj))
            {
                return true;
            }
            // The runtime types must match exactly, so an instance of a derived class never equals
            // a plain RangeDate, even with the same time and kind.
            if (Obj.GetType() != GetType())
            {
                return false;
            }
            return this.Equals((RangeDate)Obj);
        }

        public override int GetHashCode()
        {
            // Multiplying by 397 can overflow; unchecked lets the result wrap instead of throwing.
            unchecked
            {
                return (this.DateTime.GetHashCode() * 397) ^ (int)Kind;
            }
        }
    }
}
