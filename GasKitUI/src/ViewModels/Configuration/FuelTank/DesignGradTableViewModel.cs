/*
 * Builds a sample grad table of twelve identical rows, each taking its fixed values from
 * DesignGradTableItemControlViewModel, wrapped in a ListCollectionView for binding. The four
 * commands have private setters and are never assigned here, so they stay null for the life of the
 * object.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using Catel.MVVM;

namespace GasKitUI.ViewModels.Configuration.FuelTank
{
  [ExcludeFromCodeCoverage]
  internal class DesignGradTableViewModel
  {
    public Command AddTableRow { get; private set; }

    public Command RemoveTableRow { get; private set; }

    public ListCollectionView GradTable { get; set; }

    public Command LoadFromFile { get; private set; }

    public Command ClearTable { get; private set; }

    public DesignGradTableViewModel()
    {
      // A new instance is added for each row rather than one reused, so every row in the view is a
      // distinct object even though all the values match.
      var gradTable = new ObservableCollection<DesignGradTableItemControlViewModel>();

      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());
      gradTable.Add(new DesignGradTableItemControlViewModel());

      GradTable = new ListCollectionView(gradTable);
    }
  }
}
