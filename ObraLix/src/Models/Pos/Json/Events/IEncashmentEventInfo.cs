/*
 * Payload for an encashment at a fiscal register. The sample XML lists one column element per
 * column, each with its own column_sum, but the interface exposes only a single EncashmentSum. In
 * that sample only column 10 is non-zero, at 54.50. The event has two separate numbers: the
 * print_document_number element and the number attribute on the root.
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
    <encashment  fiscal_reg_id="3" number="1467625924">
        <fiscal_reg_state reg_id="3">
            <id>3</id>
            <Name>VIKI ver:03 (1008945)</Name>
        </fiscal_reg_state>
        <print_document_ident number="1" period="679" time="216" day="170"/>
        <print_document_number>3333</print_document_number>
        <column><column_id>1</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>2</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>3</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>4</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>5</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>6</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>7</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>8</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>9</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>10</column_id><column_sum>54.50</column_sum></column>
        <column><column_id>11</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>12</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>13</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>14</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>15</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>16</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>17</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>18</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>19</column_id><column_sum>0.00</column_sum></column>
        <column><column_id>20</column_id><column_sum>0.00</column_sum></column>
    </encashment>
    */

    public interface IEncashmentEventInfo : IJsonEventInfo
    {
        Id<CFiscalReg> FiscalRegId { get; }
        /// <summary>
        /// An int that matches the print_document_number element, which is 3333 in the sample.
        /// </summary>
        int DocumentNumber { get; }
        double EncashmentSum { get; }
        /// <summary>
        /// Kept as text rather than a number, like the number attribute on the root element of the
        /// sample.
        /// </summary>
        string Number { get; }
        string AdditionalInfo { get; }
        /// <summary>
        /// A list of register snapshots, although the sample carries a single fiscal_reg_state
        /// element.
        /// </summary>
        List<IFiscalRegStateSubEventInfo> FiscalRegState { get; }
    }
}
