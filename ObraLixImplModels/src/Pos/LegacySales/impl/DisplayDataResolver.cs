/*
 * Declares an internal resolver type with only an empty constructor and no members.
 */
namespace ObraLixImpl.Models.Pos.LegacySales.impl {
    using VelveTo.SalesManager;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.Sales;
    internal class DisplayDataResolver {
        public DisplayDataResolver(){}
    }
}
