/*
 * Order creator with no behaviour of its own; Dispose only marks IsDisposed true.
 */
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
    public class EmptyOrderCreator : IOrderCreator
    {
        public void Dispose()
        {
            IsDisposed = true;
        }

        public bool IsDisposed { get; private set; }
    }
}
