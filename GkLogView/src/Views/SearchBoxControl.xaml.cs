/*
 * Code-behind for the search box view, tagged with SearchBoxViewModel. After loading its XAML, it
 * keeps the open state of the highlight settings control's colors element in step with the
 * highlight settings popup.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using GkLogView.Properties;
using GkLogViewLib.ViewModels;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls.ValidateableControls;

namespace GkLogView.Views
{
   [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
   [ViewModelType( typeof ( SearchBoxViewModel ) )]
   public partial class SearchBoxControl : GkControl
   {
      #region Constructors

      [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "" )]
      public SearchBoxControl()
      {
         InitializeComponent();
         HighlightSettingsPopup.Closed += HighlightSettingsPopupOnClosed;
         HighlightSettingsPopup.Opened += HighlightSettingsPopupOnOpened;
      }

      private void HighlightSettingsPopupOnOpened( object Sender, EventArgs Args )
      {
         HighlightSettingsControl.colors.IsOpen = true;
      }

      private void HighlightSettingsPopupOnClosed( object Sender, EventArgs EventArgs )
      {
         HighlightSettingsControl.colors.IsOpen = false;
         // On close, IsOpen is also set false explicitly, so the popup's own open flag matches its
         // closed state along with the colors element.
         HighlightSettingsPopup.IsOpen = false;
      }

      #endregion
   }
}
