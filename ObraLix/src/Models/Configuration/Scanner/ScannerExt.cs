/*
 * Reports whether a scanner is the same object as the shared NullScanner.Instance.
 */
namespace ObraLix.Models.Configuration.Scanner
{
  public static class ScannerExt
  {
    public static bool IsNullScanner(IScanner Scanner)
    {
      return Scanner == (IScanner)NullScanner.Instance;
    }
  }
}
