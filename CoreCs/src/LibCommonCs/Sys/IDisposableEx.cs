/*
 * IDisposable extended with a readable IsDisposed flag.
 */
namespace LibCommonCs.Sys;

using System;

public interface IDisposableEx: IDisposable {
  bool IsDisposed { get; }
}
