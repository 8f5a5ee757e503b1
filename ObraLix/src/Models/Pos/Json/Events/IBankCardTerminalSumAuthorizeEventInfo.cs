using System;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <bank_card_terminal_sum_authorize  basket_id="2" id_terminal="1">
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
        <where_new_pay bill_acceptor_id="0" currency="643" exchange_rate="1.0" from_back="false" from_card="false" from_program="false" from_staff_user="false" pay_mode="2">
            <param name="pan">485910-****-6867</param>
            <param name="type">4</param>
            <param name="issuerName">VISA</param>
            <param name="issuerID">009</param>
            <param name="systemName"></param>
            <param name="systemID">02</param>
            <param name="mac">false</param>
            <param name="slip_print">false</param>
            <param name="interface">EMV</param>
            <param name="transactionId">00000000000</param>
            <param name="authCode">542898</param>
            <param name="dateTime">12.12.2014 10:39:49</param>
        </where_new_pay>
    </bank_card_terminal_sum_authorize>
    */

    public interface IBankCardTerminalSumAuthorizeEventInfo : IJsonEventInfo
    {
        Id<CBasket> Basket { get; }
        Id<CBankCardTerminal> BankCardTerminalId { get; }
        Id<CPayMode> PayModeId { get; }
        /// <summary>
        /// Sum is nullable. The sample's where_new_pay has no sum attribute.
        /// </summary>
        double? Sum { get; }
        /// <summary>
        /// The card number arrives masked, as in the pan param.
        /// </summary>
        string CardNumber { get; }
        string TransactionId { get; }
        /// <summary>
        /// Params such as type, issuerName and authCode have no property of their own in this
        /// interface.
        /// </summary>
        string AdditionalData { get; }
    }
}
