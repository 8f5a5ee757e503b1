/*
 * A grid cell that passes Sum and Diff straight through to its ISumDataSupplier on every read,
 * without caching. It also carries the IsWeighty flag given at construction. A null supplier
 * throws.
 */
using System;
using Catel;
using CoreCs.Units.common.v2.concrete;


namespace ObraLix.ViewModels.Pos.CashResults
{
    public class SumCell : ObservableObjectBase, ISumCell, IDisposable
    {
        private readonly ISumDataSupplier m_SumDataSupplier;


        public SumCell(
            ISumDataSupplier SumDataSupplier,
            bool IsWeighty)
        {
            Argument.IsNotNull("SumDataSupplier", SumDataSupplier);
            m_SumDataSupplier = SumDataSupplier;
            this.IsWeighty = IsWeighty;

            Init();
        }

        private void Init()
        {
        }


        public ISum Sum
        {
            get { return m_SumDataSupplier.Sum; }
        }

        public ISum Diff
        {
            get { return m_SumDataSupplier.Diff; }
        }

        public bool IsWeighty { get; private set; }
    }
}
