/*
 * Screen task that holds one preferred pump, given at construction; its private setter stops
 * outside code from reassigning it.
 */
namespace ObraLix.Screens.Pos
{
    using ObraLix.Models.Pos.Fuel;

    using LibCsServices.ScreenNavigation;

    public class OpenFuelSelectorTask : ScreenTaskBase, IOpenFuelSelectorTask
    {
        public OpenFuelSelectorTask(IFuelPump PreferredPump)
        {
            this.PreferredPump = PreferredPump;
        }

        public IFuelPump PreferredPump { get; private set; }
    }
}
