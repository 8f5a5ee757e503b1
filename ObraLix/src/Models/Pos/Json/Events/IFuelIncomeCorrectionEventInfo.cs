using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
        <fuel_income_correction tank_id="2" fuel_id="1">
            <columns>
            <column column_id="1">28295.000</column>
            </columns>
            <fuel_check actual_volume="0.0" actual_density="738.6" actual_temperature="-0.250" invoice_volume="0.0" invoice_mass="0.0" invoice_temperature="0.000" invoice_number="" invoice_date="" driver="" truck_number="" comment="" />
            <tank_state>
            <id>2</id>
            <Lock>false</Lock>
            <FuelRemainServerRest>0.000</FuelRemainServerRest>
            <FuelRemainServerQty>0.000</FuelRemainServerQty>
            <FuelRemainServer>0.000</FuelRemainServer>
            <FuelRemain>0.000</FuelRemain>
            <FuelRemainInDisp>0.000</FuelRemainInDisp>
            <TextValue>0.000</TextValue>
            <DateWaterLevelMem/>
            </tank_state>
            <prev_tank_state>
            <id>2</id>
            <Lock>false</Lock>
            <FuelRemainServerRest>0.000</FuelRemainServerRest>
            <FuelRemainServerQty>0.000</FuelRemainServerQty>
            <FuelRemainServer>0.000</FuelRemainServer>
            <FuelRemain>0.000</FuelRemain>
            <FuelRemainInDisp>0.000</FuelRemainInDisp>
            <TextValue>0.000</TextValue>
            <DateWaterLevelMem/>
            </prev_tank_state>
        </fuel_income_correction>
    */
    public interface IFuelIncomeCorrectionEventInfo : IJsonEventInfo
    {
        Id<CFuelTank> TankId { get; }
        Id<CFuelKind> FuelId { get; }
        /// <summary>
        /// These values come from fuel_check attributes. Temperatures can be negative, as
        /// actual_temperature -0.250 shows.
        /// </summary>
        double ActualVolume { get; }
        double ActualDensity { get; }
        double ActualTemp { get; }
        double InvoiceVolume { get; }
        double InvoiceMass { get; }
        double InvoiceTemp { get; }
        /// <summary>
        /// Invoice number, date, driver, truck number and comment may all be empty strings, as in
        /// the sample.
        /// </summary>
        string InvoiceNumber { get; }
        string InvoiceDate { get; }
        string Driver { get; }
        string TruckNumber { get; }
        string Comment { get; }
        /// <summary>
        /// Current and previous tank states are lists, though the sample holds one of each. Do not
        /// assume exactly one.
        /// </summary>
        List<ICurrentTankStateSubEventInfo> TankState { get; }
        List<IPreviousTankStateSubEventInfo> PrevTankState { get; }
    }
}
