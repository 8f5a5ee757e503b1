/*
 * Static helpers that detach weak event listeners without null checks at the call site. Replace
 * detaches the old listener before storing the new one, and DetachAndNull is Replace with null.
 */
namespace Catel
{
  public static class WeakEventListenerHelper
  {
    public static IWeakEventListener DetachNullSafe(this IWeakEventListener Listener)
    {
      if (Listener == null)
      {
        return null;
      }

      Listener.Detach();
      // Both branches return null, so assigning the result back clears the caller's reference.
      return null;
    }

    public static IWeakEventListener Replace(ref IWeakEventListener Listener, IWeakEventListener NewListener)
    {
      if (Listener != null)
      {
        Listener.Detach();
      }

      Listener = NewListener;
      return Listener;
    }

    public static void DetachAndNull(ref IWeakEventListener Listener)
    {
      Replace(ref Listener, null);
    }
  }
}
