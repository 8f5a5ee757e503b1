/*
 * Payload for cash outcome at a fiscal register: the register id, the printed document number and
 * the outcome sum. FiscalRegState holds register snapshots like the fiscal_reg_state element
 * below. The sample shows document number 1378 and one column of 1.00.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
        <cash_money_outcome  fiscal_reg_id="7">
            <fiscal_reg_state reg_id="7">
                <id>7</id>
                <Name>VIKI RF-02Ф (1009176)</Name>
            </fiscal_reg_state>
            <print_outcome_document_number>1378</print_outcome_document_number>
            <columns>
                <column column_id="1">1.00</column>
            </columns>
        </cash_money_outcome>
    */

    public interface ICashMoneyOutcomeEventInfo : IJsonEventInfo
    {
        Id<CFiscalReg> FiscalRegId { get; }
        int DocumentNumber { get; }
        double OutcomeSum { get; }
        string AdditionalInfo { get; }
        List<IFiscalRegStateSubEventInfo> FiscalRegState { get; }
    }
}
