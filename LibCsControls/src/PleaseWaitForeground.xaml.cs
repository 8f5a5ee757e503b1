/*
 * Loads the control's XAML through InitializeComponent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace LibCsControls
{
    /// <summary>
    /// Interaction logic for PleaseWaitForeground.xaml
    /// </summary>
    public partial class PleaseWaitForeground : UserControl
    {
        public PleaseWaitForeground()
        {
            // In the designer only, Styles/GPanel.xaml is merged before InitializeComponent so the
            // XAML's resource lookups can resolve; at run time nothing is added here.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                var lDict = new ResourceDictionary();
                lDict.Source = new Uri("Styles/GPanel.xaml", UriKind.Relative);
                Resources.MergedDictionaries.Add(lDict);
            }

            InitializeComponent();
        }
    }
}
