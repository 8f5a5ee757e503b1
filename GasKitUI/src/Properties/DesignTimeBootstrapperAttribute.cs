/*
 * The constructor checks WPF design mode through a new DependencyObject and calls DesignTimeInit
 * only in that mode, so construction at run time does nothing more.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace GasKitUI.Properties
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  [AttributeUsage(AttributeTargets.Assembly)]
  internal sealed class DesignTimeBootstrapperAttribute : Attribute
  {
    public DesignTimeBootstrapperAttribute()
    {
      DependencyObject dep = new DependencyObject();
      if (DesignerProperties.GetIsInDesignMode(dep))
      {
        DesignTimeInit();
      }
    }
    private void DesignTimeInit()
    {
    }
  }
}
