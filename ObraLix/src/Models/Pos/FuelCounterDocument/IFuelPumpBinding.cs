using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using CoreCs.BaseTypes;
using System.Collections.ObjectModel;
using VelveTo.SalesManager.FuelCounterManager;

namespace ObraLix.Models.Pos.FuelCounterDocument
  {
  /// <summary>
  /// Колонка.
  /// </summary>
  public interface IFuelPumpBinding : IUpdatableModel<CoreCs.BaseTypes.CPump>
    {
    #region DocumentId property region.

    /// <summary>
    /// ID картотеки.
    /// </summary>
    Id<CoreCs.BaseTypes.CDocument> DocumentId { get; }

    #endregion

    #region Nozzles property region.

    /// <summary>
    /// Пистолеты.
    /// </summary>
    ObservableCollection<IDocumentNozzle> Nozzles { get; }

    #endregion
    }
  }
