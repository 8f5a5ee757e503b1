/*
 * Orders report forms by sorting priority, putting forms without a priority before those with one.
 */
using System.Collections.Generic;
using ObraLix.Models.Configuration.ReportForm;

namespace ObraLix.ViewModels.Configuration.ReportForm
{
  public class ReportFormCompaperByPriority : IComparer<IReportForm>
  {
    public int Compare(IReportForm Report1, IReportForm Report2)
    {
      if (!Report1.SortingPriority.Value.HasValue)
      {
        return Report2.SortingPriority.Value.HasValue ? -1 : 0;
      }

      if (!Report2.SortingPriority.Value.HasValue)
      {
        return 1;
      }

      // The sign of the difference decides: priorities 3 and 5 give -2.
      return (int) (Report1.SortingPriority.Value.Value - Report2.SortingPriority.Value.Value);
    }
  }
}
