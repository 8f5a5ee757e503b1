using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <full_fuel_filling  tank_id="2" fuel_id="2" pump_id="2" nozzle_id="2" pay_mode="16">
        <columns>
            <column column_id="1">4.44</column>
            <column column_id="2">34.234</column>
        </columns>
        <fill pump_id="2" nozzle_id="2" pay_mode="16" fill_sum="4.61" fill_volume="0.448" bprice="10.290"/>
        <order order_sum="5.000" order_volume="0.5"/>
        <nozzle_state nozzle_number="2" pump_id="2">
            <id>2</id>
            <Cost>34.234</Cost>
            <FuelVolume>3.327</FuelVolume>
            <TotalCost>10379.61</TotalCost>
            <TotalVolume>579.041</TotalVolume>
            <Bprice>10.290</Bprice>
            <IncomingCheck>0</IncomingCheck>
            <Ready>1</Ready>
            <Lock>false</Lock>
            <Number>2</Number>
            <Side>0</Side>
            <BaseColumn>34.234</BaseColumn>
            <BaseVolume></BaseVolume>
            <PresetCost>4.610</PresetCost>
            <PresetVolume>0.448</PresetVolume>
            <ServerTotalVolume>582.240</ServerTotalVolume>
            <ServerTotalCost>10429.58</ServerTotalCost>
            <ServerBprice>10.740</ServerBprice>
            <ServerFuelVolume>0.453</ServerFuelVolume>
        </nozzle_state>
        <bank_transaction  transactionId="427703000807"  bank_terminal_id="2" rrn="427703000807" mac="1B8820BD39C92FF4" authCode="659254" cardMask="9999****0449"/>
    </full_fuel_filling>
    */

    public interface IFullFuelFillingEventInfo : IJsonEventInfo
    {
        Id<CFuelTank> TankId { get; }
        Id<CFuelKind> FuelId { get; }
        Id<CPump> PumpId { get; }
        Id<CNozzle> NozzleId { get; }
        Id<CPayMode> PayMode { get; }
        /// <summary>
        /// In the sample, fill_volume 0.448 times bprice 10.290 gives 4.60992, which rounds to
        /// fill_sum 4.61.
        /// </summary>
        double FillVolume { get; }
        double FillSum { get; }
        double Bprice { get; }
        /// <summary>
        /// The order values come from the order element: 0.5 volume and 5.000 sum in the sample.
        /// </summary>
        double OrderVolume { get; }
        double OrderSum { get; }
        /// <summary>
        /// The card number arrives masked, from the cardMask attribute of bank_transaction.
        /// </summary>
        string CardNumber { get; }
        string AdditionalInfo { get; }
        /// <summary>
        /// This is a list though the sample has one nozzle_state. Do not assume exactly one.
        /// </summary>
        List<INozzleStateSubEventInfo> NozzleState { get; }
    }
}
