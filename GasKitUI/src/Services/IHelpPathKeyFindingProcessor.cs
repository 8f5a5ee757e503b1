/*
 * Gives the context help key string for a screen, and a page path type.
 */
using VelveTo.Authorization;
using ObraLix.Services.Help;

namespace GasKitUI.Services
{
  public interface IHelpPathKeyFindingProcessor
  {
    PagePathType PagePathTypeValue { get; }
    string GetContextHelpPathKey(UiScreens ScreenType);
  }
}
