/*
 * Six options, Tokheim100 down to Tokheim0001, numbered zero to five.
 */
namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
    public enum TokheimEnum
    {
        Tokheim100,
        Tokheim10,
        Tokheim1,
        Tokheim01,
        Tokheim001,
        Tokheim0001
    }
}
