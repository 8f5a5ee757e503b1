#region Using Directives
using LibCsBaseControls.Helpers;

using Catel.Windows.Interactivity;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
#endregion

namespace LibCsControls.Behaviors
{
	public class TextHighlightBehavior : BehaviorBase<TextBlock>
	{
		// Using a DependencyProperty as the backing store for Text.  This enables animation, styling, binding, etc...
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register( "Text", typeof(String), typeof(TextHighlightBehavior), new PropertyMetadata( String.Empty, PropertyChangedCallback ) );

		// Using a DependencyProperty as the backing store for Background.  This enables animation, styling, binding, etc...
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register( "Background", typeof(Brush), typeof(TextHighlightBehavior), new PropertyMetadata( Brushes.Blue ) );

		// Using a DependencyProperty as the backing store for Foreground.  This enables animation, styling, binding, etc...
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register( "Foreground", typeof(Brush), typeof(TextHighlightBehavior), new PropertyMetadata( Brushes.White ) );

		// Using a DependencyProperty as the backing store for IsHighlighted.  This enables animation, styling, binding, etc...
		private static readonly DependencyPropertyKey IsHighlightedPropertyKey = DependencyProperty.RegisterReadOnly( "IsHighlighted", typeof(Boolean), typeof(TextHighlightBehavior), new PropertyMetadata( false ) );

		public static readonly DependencyProperty IsHighlightedProperty = IsHighlightedPropertyKey.DependencyProperty;

		private DependencyPropertyChangesListener m_DependencyPropertyChangesListener;
		
		#region Properties
		public String Text
		{
			get { return( String )GetValue( TextProperty ); }
			set { SetValue( TextProperty, value ); }
		}

		public Brush Background
		{
			get { return( Brush )GetValue( BackgroundProperty ); }
			set { SetValue( BackgroundProperty, value ); }
		}

		public Brush Foreground
		{
			get { return( Brush )GetValue( ForegroundProperty ); }
			set { SetValue( ForegroundProperty, value ); }
		}

		public Boolean IsHighlighted
		{
			get { return( Boolean )GetValue( IsHighlightedProperty ); }
			private set { SetValue( IsHighlightedPropertyKey, value ); }
		}
		#endregion

		#region Methods
		protected override void OnAttached()
		{
			base.OnAttached();
			m_DependencyPropertyChangesListener = new DependencyPropertyChangesListener( AssociatedObject, TextBlock.TextProperty );
			m_DependencyPropertyChangesListener.ValueChanged += DependencyPropertyChangesListenerOnValueChanged;
			OnTextChanged();
		}

		protected override void OnDetaching()
		{
			m_DependencyPropertyChangesListener.ValueChanged -= DependencyPropertyChangesListenerOnValueChanged;
			m_DependencyPropertyChangesListener.Dispose();
			base.OnDetaching();
		}

		private void DependencyPropertyChangesListenerOnValueChanged( object Sender, ValueChangedEventArgs ChangedEventArgs)
		{
			OnTextChanged();
		}

		private void OnTextChanged()
		{
			if( AssociatedObject is null )
				return;

			String Text = AssociatedObject.Text;
			String FilterText = this.Text;

			Boolean BaseConditionsAreFalse = String.IsNullOrEmpty( Text ) || String.IsNullOrEmpty( FilterText );

			if( BaseConditionsAreFalse || Text.IndexOf( FilterText, StringComparison.OrdinalIgnoreCase ) < 0 )
			{
				m_DependencyPropertyChangesListener.ValueChanged -= DependencyPropertyChangesListenerOnValueChanged;
				AssociatedObject.Inlines.Clear();
				AssociatedObject.Inlines.Add( new Run( Text ) );
				m_DependencyPropertyChangesListener.ValueChanged += DependencyPropertyChangesListenerOnValueChanged;
				IsHighlighted = false;
				return;
			}

			Int32 FilterPosition = Text.IndexOf( FilterText, StringComparison.OrdinalIgnoreCase );

			String BeforePartOfString = Text.Substring( 0, FilterPosition );

			String FilteredString = Text.Substring( FilterPosition, FilterText.Length );

			String AfterPartOfString = Text.Substring( FilterPosition + FilterText.Length );

			Run BeforePartRun, FilteredPartRun, AfterPartRun;

			// We currently throw away formattings like italic, underline, bold and reuse the Parents Forground / Background etc.
			// This is a very WPF-base method of processing the text, other uses might wish to change this to markup or rich-text or whatever...

			BeforePartRun = new Run( BeforePartOfString );

			FilteredPartRun = new Run( FilteredString ) { Foreground = Foreground, Background = Background };

			AfterPartRun = new Run( AfterPartOfString );
																											   
			m_DependencyPropertyChangesListener.ValueChanged -= DependencyPropertyChangesListenerOnValueChanged;
			AssociatedObject.Inlines.Clear();
			AssociatedObject.Inlines.Add( BeforePartRun );
			AssociatedObject.Inlines.Add( FilteredPartRun );
			AssociatedObject.Inlines.Add( AfterPartRun );
			m_DependencyPropertyChangesListener.ValueChanged += DependencyPropertyChangesListenerOnValueChanged;

			IsHighlighted = FilterPosition != -1;
		}

		private static void PropertyChangedCallback( DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			TextHighlightBehavior Behavior = O as TextHighlightBehavior;
			if( Behavior is null )
				return;

			Behavior.OnTextChanged();
		}
		#endregion
	}
}
