/*
 * Code-behind for the bookmarks view, tagged with BookmarksViewModel through the ViewModelType
 * attribute; it only loads its XAML in the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using GkLogViewLib.ViewModels;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GkLogView.Views
{
   [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
   [ViewModelType( typeof ( BookmarksViewModel ) )]
   public partial class BookmarksControl : GkControl
   {
      #region Constructors

      [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "" )]
      public BookmarksControl()
      {
         InitializeComponent();
      }

      #endregion
   }
}
