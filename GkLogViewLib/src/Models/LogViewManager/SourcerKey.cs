/*
 * Identifies a sourcer by its supplier id together with its sourcer id, so equal sourcer ids from
 * different suppliers stay distinct. The filter uses it as a dictionary key.
 */
using System;
using CoreCs.BaseTypes;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.Models.LogViewManager
{
    internal struct SourcerKey : IEquatable<SourcerKey>
    {
        public SourcerKey(ISourcer Sourcer)
            : this(Sourcer.LogSupplierId, Sourcer.SourcerId)
        {
        }

        public SourcerKey(Id<CLogSupplier> SupplierId, Id<CSourcer> SourcerId)
            : this()
        {
            this.SupplierId = SupplierId;
            this.SourcerId = SourcerId;
        }

        /// <summary>
        /// Takes the supplier id from the record and the id from its sourcer, so a record and its
        /// ISourcer give equal keys when those ids match.
        /// </summary>
        public SourcerKey(ILogRecord Record)
            : this()
        {
            SupplierId = Record.LogSupplierId;
            SourcerId = Record.Sourcer.Id;
        }

        public Id<CLogSupplier> SupplierId { get; private set; }
        public Id<CSourcer> SourcerId { get; private set; }

        #region IEquatable<SourcerKey> Members

        /// <summary>
        /// Both ids must match; Dictionary's default comparer calls this method for equality.
        /// </summary>
        public bool Equals(SourcerKey other)
        {
            return (SourcerId == other.SourcerId
                    && SupplierId == other.SupplierId);
        }

        #endregion
    }
}
