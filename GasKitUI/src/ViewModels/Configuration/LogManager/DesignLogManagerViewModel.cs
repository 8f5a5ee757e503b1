/*
 * Fills three sample log records, while TotalRecords and CurrentPage always return 5 and 1, so the
 * totals do not follow the number of items in LogRecords.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.LogManager
{
  [ExcludeFromCodeCoverage]
  internal class DesignLogManagerViewModel
  {
    public DesignLogManagerViewModel()
    {
      LogRecords = new ObservableCollection<DesignLogRecordViewModel>();
      LogRecords.Add(new DesignLogRecordViewModel());
      LogRecords.Add(new DesignLogRecordViewModel());
      LogRecords.Add(new DesignLogRecordViewModel());
    }

    public ObservableCollection<DesignLogRecordViewModel> LogRecords { get; private set; }

    public uint TotalRecords { get { return 5; } }

    public uint CurrentPage { get { return 1; } }
  }
}
