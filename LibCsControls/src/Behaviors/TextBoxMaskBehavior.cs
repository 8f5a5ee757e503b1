/*
 * Restricts what can be typed or pasted into a TextBox to a mask (any text, integer or decimal)
 * and clamps numbers to optional minimum and maximum values. Typed characters are caught in
 * PreviewTextInput, where the handler rebuilds the whole resulting text and caret itself, writes
 * them back and marks the event handled. Pastes and the text present at load pass through
 * ValidateValue and then ValidateLimits.
 */
#region Using Directives
using LibCsBaseControls.Helpers;

using Catel.IoC;
using Catel.Windows.Interactivity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using CoreCli.Log;
using CoreCs;
using CoreCs.Containers;
using CoreCs.Tools.String;
using System.Linq;
#endregion

namespace LibCsControls.Behaviors
{
	public class TextBoxMaskBehavior : BehaviorBase<TextBox>
	{
		#region Constants
		private const char m_ZeroChar = '0';

		private const string m_ZeroString = "0";
		
		private const double m_DoubleTolerance = 0.001;
		#endregion

		#region Static fields
		private static readonly ILog m_Log;
		#endregion

		#region Static properties and events
		/// <summary>
		/// NaN, the default for both limits, means that side is unbounded; see the double overload
		/// of ValidateLimits.
		/// </summary>
		public static readonly DependencyProperty MinimumValueProperty = DependencyProperty.Register( "MinimumValue", typeof( double ), typeof( TextBoxMaskBehavior ), new PropertyMetadata( double.NaN ) );
		public static readonly DependencyProperty MaximumValueProperty = DependencyProperty.Register( "MaximumValue", typeof( double ), typeof( TextBoxMaskBehavior ), new PropertyMetadata( double.NaN ) );
		public static readonly DependencyProperty MaskProperty = DependencyProperty.Register( "Mask", typeof( MaskType ), typeof( TextBoxMaskBehavior ) );
		#endregion

		#region Constructors
		static TextBoxMaskBehavior()
		{
			// this code is needed to avoid error in VS Designer
			if( DesignerProperties.GetIsInDesignMode( new DependencyObject() ) )
				return;

			m_Log = IoC.Instance.TryResolveType<ILog>();
			if( !( m_Log is null ) )
				m_Log = m_Log.DuplicateAdd( "Wpf.Behaviors.TextBoxMaskBehavior" );
		}
		#endregion

		#region Properties
		public double MinimumValue
		{
			get => (double)GetValue( MinimumValueProperty );
			set => SetValue( MinimumValueProperty, value );
		}

		public double MaximumValue
		{
			get => (double)GetValue( MaximumValueProperty );
			set => SetValue( MaximumValueProperty, value );
		}

		public MaskType Mask
		{
			get => (MaskType)GetValue( MaskProperty );
			set => SetValue( MaskProperty, value );
		}
		#endregion

		#region Methods
		protected override void OnAssociatedObjectLoaded()
		{
			base.AssociatedObject.PreviewTextInput += OnTextInput;
			DataObject.AddPastingHandler( base.AssociatedObject, PastingEventHandler );

			// Runs after the handlers are attached so text already in the box is brought into mask
			// and limits; with MaskType.Any it is left alone.
			ValidateTextBox();
		}

		protected override void OnAssociatedObjectUnloaded()
		{
			base.AssociatedObject.PreviewTextInput -= OnTextInput;
			DataObject.RemovePastingHandler( base.AssociatedObject, PastingEventHandler );
		}

		private void OnTextInput( object Sender, TextCompositionEventArgs E)
		{
			if( base.AssociatedObject.IsReadOnly )
				return;

			string Str = E.Text;

			// Enter and Escape characters are swallowed here, before any mask logic, so they never
			// reach the text.
			if( HandleTextInput( Sender as TextBox, E ) )
				return;

			if ( Mask != MaskType.Any )
				Str = DoubleParseHelper.ToValidDelimiter( Str );
			
			if ( !IsSymbolValid( Mask, Str ) )
			{
				E.Handled = true;
				return;
			}

			int Caret = base.AssociatedObject.CaretIndex;

			string NewText = base.AssociatedObject.Text;

			// Set by branches that already placed or deliberately dropped the typed symbol, so the
			// generic insertion further down is skipped.
			bool SkipCaretIncrement = false;

			int SelectionLength = 0;
			
			// A selection is removed first and the caret moved to its start, e.g. "1234" with the
			// middle two characters selected becomes "14" with caret 1, so the typed symbol
			// replaces the selection.
			if( base.AssociatedObject.SelectionLength > 0 )
			{
				NewText = NewText.Substring( 0, base.AssociatedObject.SelectionStart ) + NewText.Substring( base.AssociatedObject.SelectionStart + base.AssociatedObject.SelectionLength );
				Caret = base.AssociatedObject.SelectionStart;

				PrintCurrentTextAndIndex( NewText, Caret );
			}

			// A typed separator moves the one separator instead of adding a second: every existing
			// one is removed, shifting the caret left when it sat after it, and the new one is
			// then placed at the caret.
			if( Str == DoubleParseHelper.GetCurrentNumberFormat().NumberDecimalSeparator && Mask == MaskType.Decimal )
			{
				// zbavim se case kde je separator marked, ale je separator symbol
				while ( true )
				{
					int Index = NewText.IndexOf( DoubleParseHelper.GetCurrentNumberFormat().NumberDecimalSeparator );

					if ( Index == -1 )
						break;
					NewText = NewText.Substring( 0, Index ) + NewText.Substring( Index + 1 );

					if ( Caret > Index )
						Caret--;

					PrintCurrentTextAndIndex( NewText, Caret );
				}

				// Insert zero for decimal separator
				if ( Caret == 0 )
				{
					// A leading separator gets a zero in front, e.g. with '.' as separator "5" at
					// caret 0 becomes "05", caret 1, and the insertion below yields "0.5"; the
					// next branch does the same behind a minus, so "-5" ends as "-0.5".
					NewText = m_ZeroString + NewText;
					Caret++;

					PrintCurrentTextAndIndex( NewText, Caret );
				}
				else if ( Caret == 1 && ( ( string.Empty + NewText[0] ) == DoubleParseHelper.GetCurrentNumberFormat().NegativeSign ) )
				{
					NewText = NewText.Insert( 1, m_ZeroString );
					Caret++;

					PrintCurrentTextAndIndex( NewText, Caret  );
				}
				// At the end of the text a zero is appended after the separator and selected, so
				// the next digit overwrites it: empty text becomes "0" above, then "0.0" with
				// caret 2 and the last zero selected.
				if ( Caret == NewText.Length )
				{
					SelectionLength = 1;
					SkipCaretIncrement = true;
					NewText = NewText + DoubleParseHelper.GetCurrentNumberFormat().NumberDecimalSeparator + m_ZeroString;
					Caret++;

					PrintCurrentTextAndIndex( NewText, Caret );
				} // else continue to standard input behavior

			}
			else if( Str == DoubleParseHelper.GetCurrentNumberFormat().NegativeSign )
			{
				// The minus sign only toggles at the front: at caret 0, or at caret 1 behind an
				// existing minus, it is removed if present and prepended otherwise; anywhere else
				// it is dropped, because SkipCaretIncrement stays set. With MaskType.Any it is
				// inserted like any other character.
				if ( Mask == MaskType.Integer || Mask == MaskType.Decimal )
				{
					SkipCaretIncrement = true;
					if( Caret == 0 || ( Caret == 1 && NewText.Contains( DoubleParseHelper.GetCurrentNumberFormat().NegativeSign ) ) )
						if ( NewText.Contains( DoubleParseHelper.GetCurrentNumberFormat().NegativeSign ) )
						{
							NewText = NewText.Replace( DoubleParseHelper.GetCurrentNumberFormat().NegativeSign, string.Empty );
							
							if( Caret != 0 )
								Caret--;

							PrintCurrentTextAndIndex( NewText, Caret );
						}
						else
						{
							NewText = DoubleParseHelper.GetCurrentNumberFormat().NegativeSign + NewText;
							Caret++;

							PrintCurrentTextAndIndex( NewText, Caret );
						}
				}
			}
			
			if (!SkipCaretIncrement)
			{
				string AfterCaretText = Caret < NewText.Length ? NewText.Substring ( Caret ) : string.Empty;
				NewText = NewText.Substring( 0, Caret ) + Str + AfterCaretText;
				Caret++;

				PrintCurrentTextAndIndex( NewText, Caret );
			}
			
			// Disable zeros in the head
			if ( Mask == MaskType.Integer || Mask == MaskType.Decimal )
			{
				// A lone minus is kept as typed so digits can follow; it would not parse as a
				// number.
				if( NewText != DoubleParseHelper.GetCurrentNumberFormat().NegativeSign )
				{
					try
					{
						double Val = Convert.ToDouble( NewText, DoubleParseHelper.GetCurrentNumberFormat() );
						double Result = ValidateLimits ( MinimumValue, MaximumValue, Val );

						// A value outside the limits replaces the text with the clamped value,
						// e.g. with MaximumValue 100, typing 0 at the end of "15" gives 150 and
						// the text becomes "100".
						if ( Math.Abs( Val - Result ) > m_DoubleTolerance )
						{
							NewText = Result.ToString();
							
							PrintCurrentTextAndIndex( NewText, Caret );
						}
						else if ( Math.Abs( Val ) < m_DoubleTolerance && !NewText.Contains( DoubleParseHelper.GetCurrentNumberFormat().NumberDecimalSeparator ) )
						{
							// A zero without a separator, such as "00" or "-0", collapses to "0";
							// a zero with a separator, such as "0.0", is kept so decimals can
							// still be typed.
							NewText = m_ZeroString;
							Caret = 1;

							PrintCurrentTextAndIndex( NewText, Caret );
						}
					}
					catch ( Exception )
					{
						NewText = m_ZeroString;
						Caret = 1;
						
						PrintCurrentTextAndIndex( NewText, Caret );
					}
				}

				// Leading zeros are stripped unless a separator follows, with the caret kept on
				// the same digit: "007" becomes "7", while "0.5" stays.
				while( NewText.Length > 1 )
				{
					if( NewText[0] == '0' )
						if( ( string.Empty + NewText[1]) == DoubleParseHelper.GetCurrentNumberFormat().NumberDecimalSeparator )
						{ break; }
						else
						{ NewText = NewText.Substring( 1 ); if(Caret > 0) Caret--; PrintCurrentTextAndIndex( NewText, Caret ); continue; }
					break;
				}

				// The same rule behind a minus sign: "-07" becomes "-7", "-0.5" stays.
				while( NewText.Length > 2 )
				{
					if ( ( string.Empty + NewText[0] ) == DoubleParseHelper.GetCurrentNumberFormat().NegativeSign && NewText[1] == '0' && ( string.Empty + NewText[2] ) != DoubleParseHelper.GetCurrentNumberFormat().NumberDecimalSeparator )
					{ NewText = DoubleParseHelper.GetCurrentNumberFormat().NegativeSign + NewText.Substring( 2 ); if(Caret > 1) Caret--; PrintCurrentTextAndIndex( NewText, Caret ); continue; }
					break;
				}
			}

			// Clamping or stripping can leave the text shorter than the caret position, so the
			// caret is pulled back to the end.
			if ( Caret > NewText.Length )
			{
				Caret = NewText.Length;
				PrintCurrentTextAndIndex( NewText, Caret );
			}

			// Now do the change
			AssociatedObject.Text = NewText;
			AssociatedObject.CaretIndex = Caret;
			AssociatedObject.SelectionStart = Caret;
			AssociatedObject.SelectionLength = SelectionLength;
			// Marking the input handled stops the TextBox from inserting the original character on
			// top of the text written here.
			E.Handled = true;
		} // OnTextInput

		private static void PrintCurrentTextAndIndex( string Text, int Caret )
		{
		}

		private void PastingEventHandler( object Sender, DataObjectPastingEventArgs E)
		{
			TextPastingHelper.HandleTextPasting(E);

			if( E.FormatToApply != DataFormats.Text && E.FormatToApply != DataFormats.UnicodeText)
			{
				E.CancelCommand();
				E.Handled = true;
				return;
			}

			string Str = E.DataObject.GetData(typeof( string)) as string;

			if ( Mask != MaskType.Any )
			{
				// For masked boxes the pasted text is checked against the mask, which gives an
				// empty string when it fails, and then clamped to the limits.
				Str = ValidateValue ( Mask, Str, MinimumValue, MaximumValue );
				Str = ValidateLimits ( Mask, Str, MinimumValue, MaximumValue );
			}

			// An empty result, whether from failed validation or from null or empty data, cancels
			// the paste.
			if( string.IsNullOrEmpty( Str ) )
			{
				E.CancelCommand();
				E.Handled = true;
				return;
			}

			if ( Mask != MaskType.Any )
			{
				// A masked paste replaces the whole text instead of inserting at the caret, and
				// the default paste is cancelled; with MaskType.Any the paste goes ahead normally.
				AssociatedObject.Text = Str;
				AssociatedObject.CaretIndex = Str.Length;
				E.CancelCommand();
				E.Handled = true;
			}
		}

		private void ValidateTextBox()
		{
			if( Mask == MaskType.Any )
				return;

			string Str = ValidateValue( Mask, AssociatedObject.Text, MinimumValue, MaximumValue );
			Str = ValidateLimits ( Mask, Str, MinimumValue, MaximumValue );

			AssociatedObject.Text = Str;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1720:Identifier contains type name", Justification = "Currently reserving this signature and might be used in the future for extending functionality")]
		public static  bool HandleTextInput (TextBox control, TextCompositionEventArgs E)
		{
			// Only single-character input is considered; the character is mapped to a Key and
			// swallowed when IsInputHandled accepts it.
			if ( E.Text.Length != 1 )
				return false;

			char ch = E.Text[0];

			if ( !IsInputHandled( control, ch ) )
				return false;

			E.Handled = true;
			return true;
		}
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "")]
		public static bool IsInputHandled(TextBox control, Char Symbol)
		{
			return IsInputHandled( control, ConvertCharToKey( Symbol ), ModifierKeys.None, true );
		}

		/// <summary>
		/// True for the keys listed below when no modifier is held; when called for text input,
		/// Escape is accepted too. Any modifier gives false.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "")]
		public static bool IsInputHandled( TextBox control, Key PressedKey, ModifierKeys PressedModifierKeys, bool isTextInput = false)
		{
			// No modifiers are supported
			if ( PressedModifierKeys != ModifierKeys.None )
				return false;
			
			// Following key names are handled by all controls too
			List<Key> KeyNames = new Key[]{ Key.Enter, Key.Select, Key.Back, Key.Home, Key.End, Key.PageUp, Key.PageDown}.ToList();

			if( isTextInput )
				KeyNames.Add( Key.Escape );

			return KeyNames.Contains( PressedKey );
		}

		private struct CharKeyPair<K1,K2>
		{
			public K1 Char{ get; }
			public K2 Key{ get; }

			public CharKeyPair(K1 i1, K2 i2)
			{
				Char = i1;
				Key = i2;
			}
		}
		
		/// <summary>
		/// Maps the Enter and Escape characters to Key.Select and Key.Escape; every other character
		/// gives Key.None, which IsInputHandled never accepts. The table is rebuilt on each call.
		/// </summary>
		private static Key ConvertCharToKey( Char Symbol)
		{
			var InitCollection = new []
			{
				new CharKeyPair<char,Key>('\r' , Key.Select), // Enter
				new CharKeyPair<char,Key>('\x001b', Key.Escape) // Escape
			};

			var KeyConverter = InitCollection.ToDictionary( t => t.Char, t => t.Key );

			if( !KeyConverter.ContainsKey( Symbol ) )
				return Key.None;

			return KeyConverter[ Symbol ];
		}
		
		/// <summary>
		/// Returns the trimmed value when it parses for the mask, and an empty string when it is
		/// blank or fails to parse; Integer needs a whole number, so "1.5" gives an empty string.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "")]
		private static string ValidateValue ( MaskType Mask, string Value, double Min, double Max )
		{
			string ret = string.Empty;

			if ( string.IsNullOrWhiteSpace( Value ) )
				return ret;

			ret = Value.Trim();

			switch ( Mask )
			{
				case MaskType.Any:
					break;
				
				case MaskType.Integer:
					try
					{
						Convert.ToInt64( ret, DoubleParseHelper.GetCurrentNumberFormat() );
					}
					catch
					{
						return string.Empty;
					}
					break;
				
				case MaskType.Decimal:
					try
					{
						Convert.ToDouble( Value, DoubleParseHelper.GetCurrentNumberFormat() );
					}
					catch
					{
						return string.Empty;
					}
					break;
			}

			return ret;
		}

		/// <summary>
		/// Parses the text, clamps it and formats it back with DoubleFormatHelper; blank text is
		/// returned unchanged, and text that fails to parse becomes NaN, which no limit alters.
		/// </summary>
		private static string ValidateLimits ( MaskType Mask, string CurrentText, double Min, double Max )
		{
			if ( string.IsNullOrWhiteSpace( CurrentText ) )
				return CurrentText;

			double Value = double.NaN;

			try { Value = Convert.ToDouble( CurrentText, DoubleParseHelper.GetCurrentNumberFormat() ); }
			catch { }
			double Result = ValidateLimits ( Min, Max, Value );
			return DoubleFormatHelper.ToNumberString(Result);
		}

		/// <summary>
		/// A limit of NaN is ignored because double.Equals treats NaN as equal to NaN, whereas
		/// ordinary comparisons with NaN are false. Example: Min 0 and Max 10 turn 12 into 10 and
		/// -3 into 0.
		/// </summary>
		private static double ValidateLimits ( double Min, double Max, double Value )
		{
			if ( !( Min.Equals( double.NaN ) ) && Value < Min )
			{
				return Min;
			}
			if ( !( Max.Equals( double.NaN ) ) && Value > Max )
			{
				return Max;
			}

			return Value;
		}
		
		/// <summary>
		/// Whitespace passes for every mask and anything passes for MaskType.Any; otherwise the
		/// minus sign (Integer and Decimal) and the decimal separator (Decimal only) pass, and any
		/// other string must be made entirely of characters char.IsDigit accepts.
		/// </summary>
		private static bool IsSymbolValid( MaskType Mask, string Str )
		{
			// Empty string is valid for every datatype
			if ( string.IsNullOrWhiteSpace( Str ) )
				return true;

			// In many cases dot or comma or minus are valid
			switch ( Mask )
			{
				case MaskType.Any:
					return true;

				case MaskType.Integer:
					if ( Str == DoubleParseHelper.GetCurrentNumberFormat().NegativeSign )
						return true;
					break;

				case MaskType.Decimal:
					if ( Str == DoubleParseHelper.GetCurrentNumberFormat().NumberDecimalSeparator || Str == DoubleParseHelper.GetCurrentNumberFormat().NegativeSign )
						return true;
				
					break;
			}

			// Otherwise char must be an digit
			return Str.All( ch => char.IsDigit( ch ) );
		}
		#endregion
	}
}
