/*
 * Declares the write side for report forms: each setter takes the form's Id and returns a Result,
 * covering its class, title and description, an indexed list of elements, main-screen visibility
 * and sorting priority.
 */
namespace VelveTo.Configurator.ReportForm;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

public interface IGkReportFormConfigurator : IGkConfigurator<CReportForm>
{
    Result SetClass (Id<CReportForm> Id, Id<CReport> Class);
    Result SetTitle (Id<CReportForm> Id, string Title);
    Result SetDescription (Id<CReportForm> Id, string Description);
    Result AddElement (Id<CReportForm> Id, uint Index, Id<CMisc> Element);
    Result RemoveElement (Id<CReportForm> Id, uint Index);
    Result SetElement (Id<CReportForm> Id, uint Index, Id<CMisc> Element);
    /// <summary>
    /// Reorders the element list by position, taking source and target indices rather than element
    /// Ids.
    /// </summary>
    Result MoveElement (Id<CReportForm> Id, uint FromIndex, uint ToIndex);
    Result SetIsShowOnMainScreen (Id<CReportForm> Id, [MarshalAs(UnmanagedType.U1)]bool IsShowOnMainScreen);
    Result SetSortingPriority (Id<CReportForm> Id, uint Value);
}
