  /*
   * Internal selector extension adding Show, popup or window mode, a path and named parameters.
   */
  using CoreCli;

  namespace ObraLix.Screens.Navigation
  {
      interface IScreenSelectorControl : IScreenSelector
      {
          Result Show();
          void SetPopupMode();
          void SetWindowMode();
          void SetPath(string Path);
          void AddParam(string Name, object Value);
      }
  }
