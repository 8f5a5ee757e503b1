/*
 * Picks the screen a user starts on: GetStartingScreen maps a user id to a TUserScreen value, and
 * Changed signals a new call may give another answer.
 */
using System;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCli;

using VelveTo.Configurator;

namespace VelveTo.UiChief
{
  [Guid("8BE34AD4-0BE9-4c80-94C6-FC37D17EEEA1")]
  public enum TUserScreen : int
  {
    /// <summary>
    /// USUndefined, value 0, is marked as the enum's default.
    /// </summary>
    [SpecifyingDefaultCSharpValueAttribute()]
    USUndefined = 0,
    USMainMenu = 1,
    USConfigurator = 2,
    USSales = 3,
    USLegacySales = 4,
    /// <summary>
    /// USLastValue ends the run 0 to 5; Care lies outside it.
    /// </summary>
    USLastValue = 5,
    // Names the ObraLix callers use.
    Care = 1000,
  }

  [Guid("6B78108B-B21B-474E-92E5-43497B5A3C3A")]
  public interface IGkStartingScreenService
  {
    TUserScreen GetStartingScreen(Id<CUser> UserId);
    
    event EventHandler Changed;
  }
}
