/*
 * Payload for a level meter reading of one tank and fuel. Each measured value is a nullable double
 * matching an element of level_meter_info in the sample, such as CommonVolume 6957.57 or the
 * negative Temperature -0.250, so a reading can lack some of them.
 */
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
        <level_meter tank_id="1" fuel_id="1">
            <level_meter_info>
            <id>1</id>
            <CommonVolume>6957.57</CommonVolume>
            <CommonLevel>554.6</CommonLevel>
            <Density>738.6</Density>
            <Temperature>-0.250</Temperature>
            <WaterVolume>4.65</WaterVolume>
            <WaterLevel>14.8</WaterLevel>
            </level_meter_info>
        </level_meter>
    */

    public interface ILevelMeterEventInfo : IJsonEventInfo
    {
        Id<CFuelTank> TankId { get; }
        Id<CFuelKind> FuelId { get; }
        /// <summary>
        /// Separate from TankId; in the sample, the id inside level_meter_info and tank_id are both
        /// 1.
        /// </summary>
        Id<CLevelMeter> LevelMeterId { get; }
        double? CommonVolume { get; }
        double? CommonLevel { get; }
        double? Density { get; }
        double? Temperature { get; }
        double? WaterVolume { get; }
        double? WaterLevel { get; }
    }
}
