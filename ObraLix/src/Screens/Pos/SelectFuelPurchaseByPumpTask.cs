/*
 * Screen task that carries the id of one pump, set in the constructor; its setter is private, so
 * outside code cannot change it.
 */
using CoreCs.BaseTypes;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos
{
  public class SelectFuelPurchaseByPumpTask : ScreenTaskBase, ISelectFuelPurchaseByPumpTask
  {
    public SelectFuelPurchaseByPumpTask(Id<CPump> PumpId)
    {
      this.PumpId = PumpId;
    }

    public Id<CPump> PumpId { get; private set; }
  }
}
