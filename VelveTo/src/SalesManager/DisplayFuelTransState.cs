/*
 * Lists fuel transaction states for display: 0 to 10 name the stages of a transaction, and values
 * from 1000 up hold the extra names some callers use.
 */
namespace VelveTo.SalesManager
{
    public enum DisplayFuelTransState
    {
        FuelTransNone = 0,
        FuelTransIdle = 1,
        FuelTransStarting = 2,
        FuelTransFilling = 3,
        FuelTransPause = 4,
        FuelTransResume = 5,
        FuelTransBreaked = 6,
        FuelTransComplete = 7,
        FuelTransOverfill = 8,
        FuelTransClosed = 9,
        FuelTransError = 10,
        // Names the ObraLix callers use.
        // Names the GasKitUI callers use.
        PumpAuthorised = 1000,
        Paid = 1001,
        WaitPaymentCreated = 1002,
        TANK_CALIBRATION_STARTED = 1003,
    }
}
