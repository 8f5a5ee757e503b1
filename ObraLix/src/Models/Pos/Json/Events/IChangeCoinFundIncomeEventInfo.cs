/*
 * Payload for an income to the change coin fund of a fiscal register: the register id, the
 * document number and the income sum, plus register snapshots. The sample shows document number 63
 * and one column of 1000.00.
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
    <change_coin_fund_income  fiscal_reg_id="13">
    <fiscal_reg_state reg_id="13">
            <id>13</id>
            <Name>AV100K (21975829)</Name>
    </fiscal_reg_state>
    <print_income_document_number>63</print_income_document_number>
    <columns>
            <column column_id="1">1000.00</column>
    </columns>
    </change_coin_fund_income>
    */

    public interface IChangeCoinFundIncomeEventInfo : IJsonEventInfo
    {
        Id<CFiscalReg> FiscalRegId { get; }
        int DocumentNumber { get; }
        double IncomeSum { get; }
        string AdditionalInfo { get; }
        List<IFiscalRegStateSubEventInfo> FiscalRegState { get; }
    }
}
