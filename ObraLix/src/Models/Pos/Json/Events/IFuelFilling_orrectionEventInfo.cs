/*
 * Payload for a fuel filling correction. The tank and fuel ids come from the root attributes of
 * the sample. The pump, nozzle, pay mode, fill volume, fill sum and base price come from its fill
 * element. The column elements have no matching property.
 */
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <fuel_filling_correction tank_id="3" fuel_id="2">
        <column column_id="1">0.00</column>
        <column column_id="2">17.565</column>
        <fill  pump_id="1" nozzle_id="3" pay_mode="2" fill_sum="0.91" fill_volume="0.579" bprice="19.950"/>
    </fuel_filling_correction>
    */
    public interface IFuelFillingСorrectionEventInfo : IJsonEventInfo
    {
        Id<CFuelTank> TankId { get; }
        Id<CFuelKind> FuelId { get; }
        Id<CPump> PumpId { get; }
        Id<CNozzle> NozzleId { get; }
        Id<CPayMode> PayMode { get; }
        double FillVolume { get; }
        double FillSum { get; }
        double Bprice { get; }
    }
}
