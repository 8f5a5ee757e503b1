using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCli;

namespace VelveTo.WorkPlaces
{
  /// <summary>
  /// Менеджер рабочих мест.
  /// </summary>
  [Guid("06B087B3-B330-4e16-AED8-D3806B528497")]
  public interface IGkWorkPlaceManager
  {
    event EventHandler WorkPlacesChanged;
    /// <summary>
    /// Список рабочих мест.
    /// </summary>
    IList<IGkWorkPlace> GetWorkPlaces();
  }
}
