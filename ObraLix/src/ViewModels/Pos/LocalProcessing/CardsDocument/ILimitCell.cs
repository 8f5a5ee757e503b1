using System;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument
{
  /// <summary>Interface of the limit cell</summary>
  public interface ILimitCell : IDisposable
  {
    #region Properties

    /// <summary>Limit editor</summary>
    IVolumeEditor LimitEditor { get; }

    /// <summary>Unlimit property</summary>
    IValue<bool?> IsUnlimit { get; }

    #endregion
  }
}
