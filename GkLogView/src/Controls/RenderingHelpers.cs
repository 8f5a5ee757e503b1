/*
 * Measures the rendered size of a string in a TextBlock's font settings; a null string gives a
 * zero size.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace GkLogView.Controls
{
   public static class RenderingHelpers
   {
      public static Size MeasureString( TextBlock Control, string Candidate )
      {
         if ( Candidate == null )
            return new Size( 0, 0 );

         // Assumes the current UI culture and left-to-right flow; the brush does not affect the
         // measured size.
         var formattedText = new FormattedText( Candidate, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, new Typeface( Control.FontFamily, Control.FontStyle, Control.FontWeight, Control.FontStretch ), Control.FontSize, System.Windows.Media.Brushes.Black );
         return new Size( formattedText.Width, formattedText.Height );
      }
   }
}
