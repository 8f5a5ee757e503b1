/*
 * Single event raised with ItemsChangedEventArgs when configurator items change.
 */
using System;

namespace VelveTo.Configurator {
  public interface IGkConfiguratorEvents {
    event EventHandler<ItemsChangedEventArgs> ItemsChanged;
  }
}
