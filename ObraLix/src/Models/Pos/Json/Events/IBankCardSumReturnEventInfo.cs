using System;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <bank_card_sum_return  basket_id="3" id_terminal="2">
        <terminal_state>
            <id>0</id>
            <Type>7777</Type>
            <Model>3</Model>
            <Port>/dev/ttyS0</Port>
            <BaudRate>9600</BaudRate>
            <AddInParams>
                <param name="port">
                COM4</param>
            <param name="lItemType">
            1</param>
            </AddInParams>
            <ClosePeriod>23:59:59</ClosePeriod>
            <IconId>0</IconId>
            <Name>Терминал 7777 WorldLine</Name>
        </terminal_state>
        <where_new_pay bill_acceptor_id="0" currency="643" exchange_rate="1.0" from_back="false" from_card="false" from_program="true" from_staff_user="false" pay_mode="1"/>
        <where_old_pay bill_acceptor_id="0" currency="643" exchange_rate="1.0" pay_mode="2">
            <param name="card_num">9999****0449</param>
            <param name="transaction_id">427791000394</param>
        </where_old_pay>
    </bank_card_sum_return>
    */

    public interface IBankCardSumReturnEventInfo : IJsonEventInfo
    {
        Id<CBasket> Basket { get; }
        Id<CBankCardTerminal> BankCardTerminalId { get; }
        Id<CPayMode> PayModeId { get; }
        /// <summary>
        /// Both sums are nullable. Neither where_new_pay nor where_old_pay in the sample carries a
        /// sum.
        /// </summary>
        double? NewSum { get; }
        double? OldSum { get; }
        /// <summary>
        /// The card number arrives masked, as in the card_num param of the sample.
        /// </summary>
        string CardNumber { get; }
        /// <summary>
        /// The transaction id is a string and is taken from the transaction_id param.
        /// </summary>
        string TransactionId { get; }
        string AdditionalData { get; }
    }
}
