using System;

namespace ObraLix.ViewModels.Pos.ModulesStateData
{
  /// <summary>Module status types</summary>
  [Serializable]
  public enum ModuleStateStatus
  {
    /// <summary>Not connected to server</summary>
    NonConnected,

    /// <summary>Disabled</summary>
    Disabled,

    /// <summary>Active</summary>
    Active,

    /// <summary>Configured</summary>
    Configured
  }
}
