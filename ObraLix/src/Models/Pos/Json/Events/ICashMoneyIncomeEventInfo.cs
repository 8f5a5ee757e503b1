/*
 * Payload for cash income at a fiscal register: the register id, the printed document number and
 * the income sum. FiscalRegState holds register snapshots like the fiscal_reg_state element below.
 * The sample shows document number 1330 and one column of 4.00.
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
    <cash_money_income  fiscal_reg_id="10">
        <fiscal_reg_state reg_id="10">
            <id>10</id>
            <Name>VIKI RF-1F (5008211)</Name>
        </fiscal_reg_state>
        <print_income_document_number>1330</print_income_document_number>
        <columns>
            <column column_id="1">4.00</column>
        </columns>
    </cash_money_income>
    */

    public interface ICashMoneyIncomeEventInfo : IJsonEventInfo
    {
        Id<CFiscalReg> FiscalRegId { get; }
        int DocumentNumber { get; }
        double IncomeSum { get; }
        string AdditionalInfo { get; }
        List<IFiscalRegStateSubEventInfo> FiscalRegState { get; }
    }
}
