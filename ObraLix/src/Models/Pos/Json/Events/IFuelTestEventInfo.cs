using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <fuel_test tank_id="2" fuel_id="2" pump_id="2" nozzle_id="2">
        <columns>
            <column column_id="1">15.193</column>
        <column column_id="2">16.821</column>
        </columns>
        <fuel_test_params order_volume="0.5" fill_volume="1.628" delta="10.909"/>
        <nozzle_state nozzle_number="2" pump_id="2">
            <id>2</id>
            <Cost>16.821</Cost>
            <FuelVolume>1.628</FuelVolume>
            <TotalCost>10612.70</TotalCost>
            <TotalVolume>631.020</TotalVolume>
            <Bprice>10.330</Bprice>
            <Lock>false</Lock>
            <Number>2</Number>
            <Side>0</Side>
            <BaseColumn>16.821</BaseColumn>
            <BaseVolume></BaseVolume>
            <PresetCost>-1.000</PresetCost>
            <PresetVolume>0.500</PresetVolume>
            <ServerTotalVolume>633.570</ServerTotalVolume>
            <ServerTotalCost>10614.30</ServerTotalCost>
            <ServerBprice>10.7480</ServerBprice>
            <ServerFuelVolume>1.637</ServerFuelVolume>
        </nozzle_state>
    </fuel_test>
    */
    public interface IFuelTestEventInfo : IJsonEventInfo
    {
        Id<CFuelTank> TankId { get; }
        Id<CFuelKind> FuelId { get; }
        Id<CPump> PumpId { get; }
        Id<CNozzle> NozzleId { get; }
        double FillVolume { get; }
        double OrderVolume { get; }
        /// <summary>
        /// These come from fuel_test_params. In the sample, order_volume is 0.5, fill_volume 1.628
        /// and delta 10.909.
        /// </summary>
        double Delta { get; }
        string AdditionalInfo { get; }
        /// <summary>
        /// This is a list though the sample has one nozzle_state. Do not assume exactly one.
        /// </summary>
        List<INozzleStateSubEventInfo> NozzleState { get; }
    }
}
