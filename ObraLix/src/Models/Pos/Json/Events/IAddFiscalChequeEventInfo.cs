using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <add_fiscal_cheque  fiscal_reg_id="8">
        <fiscal_reg_state reg_id="8">
            <id>8</id>
            <ExernalId>1</ExernalId>
            <Type>0</Type>
            <Model>0</Model>
            <Port></Port>
            <BaudRate>57600</BaudRate>
            <Address>40</Address>
            <IconId>0</IconId>
            <Name></Name>
            <LogicalNumber>8</LogicalNumber>
            <OfdParams>
                <updateTime>0</updateTime>
                <ofdMode>2</ofdMode>
                <ifdMode>2</ifdMode>
                <host></host>
                <port>0</port>
                <tcp>
                <timeoutKonechn>0</timeoutKonechn>
                <timeoutNesvyaz>0</timeoutNesvyaz>
                <timeoutReconnection>0</timeoutReconnection>
                <timeoutPoll>0</timeoutPoll>
                </tcp>
                <timeoutDocPrint>0</timeoutDocPrint>
                <timeoutAnsver>0</timeoutAnsver>
                <timeoutPackets>0</timeoutPackets>
                <timeoutPacket>0</timeoutPacket>
            </OfdParams>
            <FfdParams>
                <ffd>2</ffd>
                <paymentModes>
                <mode cash="1" mode_id="1"/>
                <mode cash="1" mode_id="2"/>
                <mode cash="1" mode_id="3"/>
                <mode cash="1" mode_id="4"/>
                <mode cash="1" mode_id="5"/>
                <mode cash="1" mode_id="6"/>
                <mode cash="1" mode_id="7"/>
                <mode cash="1" mode_id="8"/>
                <mode cash="1" mode_id="9"/>
                <mode cash="1" mode_id="10"/>
                <mode cash="1" mode_id="15"/>
                <mode cash="1" mode_id="11"/>
                </paymentModes>
                <taxSystems>
                <taxSystem mode_id="1"/>
                <taxSystem mode_id="2"/>
                <taxSystem mode_id="3"/>
                <taxSystem mode_id="4"/>
                <taxSystem mode_id="5"/>
                <taxSystem mode_id="6"/>
                </taxSystems>
            </FfdParams>
        </fiscal_reg_state>
        <cheque_type>0</cheque_type>
        <print_doc_number>173</print_doc_number>
        <pay_sum column_id="1">423.50</pay_sum>
    </add_fiscal_cheque>
    */

    public interface IAddFiscalChequeEventInfo : IJsonEventInfo
    {
        /// <summary>
        /// In the sample, the fiscal_reg_id attribute and the nested fiscal_reg_state both name
        /// register 8.
        /// </summary>
        Id<CFiscalReg> FiscalRegId { get; }
        Id<CFrPayType> FiscalRegPayTypeId { get; }
        bool Cash { get; }
        /// <summary>
        /// Sample values are print_doc_number 173 and a single pay_sum of 423.50 in column 1.
        /// </summary>
        int FiscalDocumentNumber { get; }
        Id<CPayMode> PayMode { get; }
        /// <summary>
        /// Sums are doubles and hold two-decimal amounts such as 423.50.
        /// </summary>
        double CommonSum { get; }
        double InpSum { get; }
        string CardNumber { get; }
        string AdditionalInfo { get; }
        /// <summary>
        /// This is a list even though the sample holds a single fiscal_reg_state. Readers should
        /// not assume exactly one entry.
        /// </summary>
        List<IFiscalRegStateSubEventInfo> FiscalRegState { get; }
    }
}
