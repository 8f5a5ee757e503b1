/*
 * Event arguments for report printing: one carries the Result of a finished print job, the other
 * signals a progress change and carries no data.
 */
using System;
using CoreCli;

namespace VelveTo.SalesManager.ReportManager
{

public class ReportPrintingFinishedEventArgs : EventArgs
{
    public Result Res;
    public ReportPrintingFinishedEventArgs(Result Res)
    {
        this.Res = Res;
    }
};

public class ReportPrintingProgressChangedEventArgs : EventArgs
{
    public ReportPrintingProgressChangedEventArgs()
    {
    }
};

} // namespace VelveTo.SalesManager.ReportManager
