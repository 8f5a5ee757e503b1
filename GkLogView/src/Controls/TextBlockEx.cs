/*
 * A TextBlock that shows FullText and, when trimming is on and the text is wider than the control,
 * shortens it in the middle around "...". Setting FullText caches its measured width and rebuilds
 * Text. A resize rebuilds Text against the new ActualWidth. Turning trimming off shows the whole
 * text and clears TextTrimming. Recalculate overwrites Text, so content should be set through
 * FullText.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GkLogView.Controls
{
   internal class TextBlockEx : TextBlock
   {
      #region Dependency props

      public static readonly DependencyProperty FullTextProperty =
         DependencyProperty.Register( "FullText", typeof ( string ), typeof ( TextBlockEx ),
                                  new PropertyMetadata( null, FullTextChangedCallback ) );

      public static readonly DependencyProperty IsTrimmingEnabledProperty =
         DependencyProperty.Register( "IsTrimmingEnabled", typeof ( bool ), typeof ( TextBlockEx ),
                                      new PropertyMetadata( true, IsTrimmingEnabledChangedCallback ) );

      #endregion

      #region Fields

      /// <summary>
      /// Width of FullText in this control's font. It is set only when FullText changes and is
      /// reused on every resize.
      /// </summary>
      private double m_FullTextWidth;

      #endregion

      #region Constructors

      public TextBlockEx()
      {
         // The changed callback does not fire for the default true of IsTrimmingEnabled, so
         // trimming is set here to match it.
         TextTrimming = TextTrimming.CharacterEllipsis;
      }

      public TextBlockEx( Inline inline ) : base( inline )
      {
      }

      #endregion

      #region Other methods

      private static void IsTrimmingEnabledChangedCallback( DependencyObject O,
                                                            DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
      {
         var textBlockEx = O as TextBlockEx;
         if ( textBlockEx == null )
            return;

         textBlockEx.OnIsTrimmingEnabledChanged( PropertyChangedEventArgs );
      }

      private void OnIsTrimmingEnabledChanged( DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
      {
         if ( (bool)PropertyChangedEventArgs.NewValue )
            TextTrimming = TextTrimming.CharacterEllipsis;
         else
            TextTrimming = TextTrimming.None;
      }

      private static void FullTextChangedCallback( DependencyObject O,
                                                   DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
      {
         var textBlockEx = O as TextBlockEx;
         if ( textBlockEx == null )
            return;

         textBlockEx.OnFullTextChanged();
      }

      private void OnFullTextChanged()
      {
         m_FullTextWidth = RenderingHelpers.MeasureString( this, FullText ).Width;

         Recalculate();
      }

      private void Recalculate()
      {
         if ( FullText == null )
         {
            Text = null;
            return;
         }

         if ( !IsTrimmingEnabled )
         {
            Text = FullText;
            return;
         }

         double control_width = ActualWidth;
         double full_text_width = m_FullTextWidth;

         // Text that already fits, or text under six characters, is shown unchanged.
         if ( full_text_width < control_width )
         {
            Text = FullText;
            return;
         }

         if ( FullText.Length < 6 )
         {
            Text = FullText;
            return;
         }

         double dots_length, required_width;
         var dots_size = RenderingHelpers.MeasureString( this, "..." );
         dots_length = dots_size.Width;
         // Room left for the two halves once the ellipsis width is taken off.
         required_width = control_width - dots_length;

         // The text is split around the middle. For a 10-character text, start takes characters
         // 0-4 and end takes 6-9, so the character at index 5 is dropped.
         int index_src = FullText.Length / 2;

         int start_length = FullText.Length / 2;

         int end_index = index_src + 1;
         int end_length = FullText.Length - end_index;

         string start = "";
         string end = "";

         do
         {
            start = FullText.Substring( 0, start_length );
            end = FullText.Substring( end_index, end_length );

            double start_size = RenderingHelpers.MeasureString( this, start ).Width;
            double end_size = RenderingHelpers.MeasureString( this, end ).Width;

            // Width of the pair just measured. The lengths are shrunk after measuring, so the loop
            // ends with start and end holding the last measured pair.
            full_text_width = start_size + end_size + dots_length;
            // The longer side shrinks, and start shrinks on a tie. Lengths 5 and 4 go to 4 and 4,
            // then 3 and 4, then 3 and 3. When end shrinks, end_index moves forward so characters
            // are dropped from the front of end.
            if ( start_length >= end_length )
               start_length--;
            else
            {
               end_length--;
               end_index++;
            }
         }
         // The loop stops once the pair is within 7 units of the room available, or when either
         // side reaches zero length.
         while ( ( full_text_width - required_width > 7 ) &&
                 ( ( start_length > 0 ) && ( end_length > 0 ) ) ); // Если строка короткая, то не обрезается.

         Text = start + "..." + end;
      }

      #endregion

      #region Properties

      public string FullText
      {
         get { return (string)GetValue( FullTextProperty ); }
         set { SetValue( FullTextProperty, value ); }
      }

      public bool IsTrimmingEnabled
      {
         get { return (bool)GetValue( IsTrimmingEnabledProperty ); }
         set { SetValue( IsTrimmingEnabledProperty, value ); }
      }

      #endregion

      protected override void OnRenderSizeChanged( SizeChangedInfo sizeInfo )
      {
         // ActualWidth has changed, so the shortened text is rebuilt before the base handler runs.
         Recalculate();
         base.OnRenderSizeChanged( sizeInfo );
      }
   }
}
