/*
 * Disposes objects while tolerating null. DisposeAndNull also clears the caller's variable through
 * ref, while DisposeNullSafe returns null for assignment back.
 */
using Catel;

namespace System
{
  public static class DisposableHelper
  {
    public static void DisposeAndNull<T>(ref T Disposable)
      where T : class, IDisposable
    {
      if (Disposable != null)
      {
        Disposable.Dispose();
      }

      Disposable = null;
    }

    public static T DisposeNullSafe<T>(this T Disposable)
      where T : class, IDisposable
    {
      if (Disposable == null)
      {
        return null;
      }

      Disposable.Dispose();

      return null;
    }
  }
}
