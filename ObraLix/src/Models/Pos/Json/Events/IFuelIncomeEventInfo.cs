using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <fuel_income tank_id="1" fuel_id="1">
        <columns>
          <column column_id="1">0.000</column>
        </columns>
        <fuel_check actual_volume="6098.0" actual_density="782.6" actual_temperature="-5.150" invoice_volume="0.0"
        invoice_mass="0.0" invoice_temperature="0.000" invoice_number="" invoice_date="" driver="" truck_number="" comment="" />
        <tank_state>
          <id>1</id>
          <Lock>false</Lock>
          <FuelRemainServerRest>5992.294</FuelRemainServerRest>
          <FuelRemainServerQty>5990.181</FuelRemainServerQty>
          <FuelRemainServer>5990.181</FuelRemainServer>
          <FuelRemain>5992.264</FuelRemain>
          <FuelRemainInDisp>5992.294</FuelRemainInDisp>
          <TextValue>5992.264</TextValue>
        </tank_state>
        <prev_tank_state>
          <id>1</id>
          <Lock>false</Lock>
          <FuelRemainServerRest>5992.294</FuelRemainServerRest>
          <FuelRemainServerQty>5990.182</FuelRemainServerQty>
          <FuelRemainServer>5990.182</FuelRemainServer>
          <FuelRemain>5992.294</FuelRemain>
          <FuelRemainInDisp>5992.294</FuelRemainInDisp>
          <TextValue>5992.264</TextValue>
        </prev_tank_state>
      </fuel_income>
    */

    public interface IFuelIncomeEventInfo : IJsonEventInfo
    {
        Id<CFuelTank> TankId { get; }
        Id<CFuelKind> FuelId { get; }
        /// <summary>
        /// In the sample, fuel_check gives volume 6098.0, density 782.6 and temperature -5.150.
        /// </summary>
        double ActualVolume { get; }
        double ActualDensity { get; }
        double ActualTemp { get; }
        double InvoiceVolume { get; }
        double InvoiceMass { get; }
        double InvoiceTemp { get; }
        /// <summary>
        /// The invoice fields may be empty strings, as in the sample.
        /// </summary>
        string InvoiceNumber { get; }
        string InvoiceDate { get; }
        string Driver { get; }
        string TruckNumber { get; }
        string Comment { get; }
        /// <summary>
        /// FuelRemain goes from 5992.294 in prev_tank_state to 5992.264 in tank_state, a change of
        /// -0.030.
        /// </summary>
        List<ICurrentTankStateSubEventInfo> TankState { get; }
        /// <summary>
        /// Both states are lists with one entry in the sample. Do not assume exactly one.
        /// </summary>
        List<IPreviousTankStateSubEventInfo> PrevTankState { get; }
    }
}
