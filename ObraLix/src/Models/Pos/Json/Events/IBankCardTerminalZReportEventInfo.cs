using System;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <bank_card_terminal_z_report  id_terminal="1">
        <terminal_state>
            <id>1</id>
            <Type>15547</Type>
            <Model>0</Model>
            <Port>/dev/ttyS0</Port>
            <BaudRate>16</BaudRate>
            <ClosePeriod>21:30:00</ClosePeriod>
            <IconId>0</IconId>
            <Name></Name>
        </terminal_state>
        <day_sum currency="643" exchange_rate="1.0">5445.33</day_sum>
        <comment> sc_Comment="=== TERMINAL ==  === INTEGER IDs == 0 ================" </comment>
    </bank_card_terminal_z_report>
    */

    public interface IBankCardTerminalZReportEventInfo : IJsonEventInfo
    {
        Id<CBankCardTerminal> TerminalId { get; }
        /// <summary>
        /// DaySum is nullable. In the sample it is 5445.33, and the currency and exchange_rate
        /// attributes have no property here.
        /// </summary>
        double? DaySum { get; }
        string Comment { get; }
    }
}
