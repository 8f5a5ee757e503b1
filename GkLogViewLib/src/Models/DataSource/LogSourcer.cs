/*
 * Holds one log source's identity (its own id, the id of its supplier and a name) plus a display
 * color that raises a property-change notification when set. Two instances are equal when both ids
 * match. The name and color play no part in equality or hashing, so two equal instances can still
 * differ in either.
 */
using CoreCs.BaseTypes;
using GkLogViewTypesLib.Models.DataSource;
using System.Windows.Media;

namespace GkLogViewLib.Models.DataSource
{
    internal class LogSourcer : Catel.Data.ObservableObject, ILogSourcer
    {
        private Color m_Color;

        public LogSourcer(Id<CSourcer> Id, Id<CLogSupplier> LogSupplierId, string Name)
        {
            this.Id = Id;
            SupplierId = LogSupplierId;
            this.Name = Name;
        }

        /// <summary>
        /// Equal only when both Id and SupplierId match, so the same Id under a different supplier
        /// counts as a different source.
        /// </summary>
        protected bool Equals(LogSourcer Other)
        {
            if(Id.Equals(Other.Id))
            {
                return SupplierId.Equals(Other.SupplierId);
            }
            return false;
        }

        public override bool Equals(object Obj)
        {
            if (ReferenceEquals(null, Obj))
            {
                return false;
            }
            if (ReferenceEquals(this, Obj))
            {
                return true;
            }
            if (Obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((LogSourcer) Obj);
        }

        /// <summary>
        /// Hashes the same two ids that Equals compares, so equal instances hash alike. The
        /// unchecked block lets the multiply by 397 wrap instead of throwing, even in a checked
        /// build.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                return (Id.GetHashCode()*397) ^ SupplierId.GetHashCode();
            }
        }

        public Id<CSourcer> Id { get; private set; }
        public Id<CLogSupplier> SupplierId { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the new color equals
        /// the old one.
        /// </summary>
        public Color Color
        {
            set
            {
                m_Color = value;
                RaisePropertyChanged(() => Color);
            }
            get { return m_Color; }
        }
    }
}
