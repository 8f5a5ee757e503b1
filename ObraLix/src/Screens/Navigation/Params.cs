  /*
   * Shared parameter names; const values are inlined into callers at compile time.
   */
  namespace ObraLix.Screens.Navigation
  {
      public static class Params
      {
          public const string FocusState = "FocusState";
      }
  }
