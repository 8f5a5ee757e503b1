/*
 * A TextBlock that rebuilds its inlines from its own Text, splitting it into plain strings and
 * background-colored runs. With no Highlighter set it uses a private fallback highlighter with one
 * highlight, fed by HighlightPhrase and HighlightBrush. A set Highlighter replaces the fallback,
 * and a weak subscription to its Updated event triggers re-rendering. Text is coerced first, so
 * LinesNumBeforeTrim can cut it short. Changes to text, case sensitivity, phrase, brush or
 * highlighter all end in ApplyHighlight.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Catel;
using GkLogViewLib.ViewModels;

namespace GkLogView.Controls
{
	public class HighlightTextBlock : TextBlock
	{
		/// <summary>
		/// Field initializers run before this body, so the fallback exists here. Adding its single
		/// highlight makes Highlights[0] available to the phrase and brush change handlers.
		/// </summary>
		public HighlightTextBlock()
		{
			m_SimpleHighlighter.Add();
		}

		public HighlightTextBlock(Inline inline) : base(inline)
		{
			m_SimpleHighlighter.Add();
		}

		/// <summary>
		/// This is a separate dependency property from TextBlock's own text. Its value reaches the
		/// screen only through ApplyHighlight filling Inlines.
		/// </summary>
		public string Text
		{
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}

		public string HighlightPhrase
		{
			get { return (string)GetValue(HighlightPhraseProperty); }
			set { SetValue(HighlightPhraseProperty, value); }
		}

		public Brush HighlightBrush
		{
			get { return (Brush)GetValue(HighlightBrushProperty); }
			set { SetValue(HighlightBrushProperty, value); }
		}

		public bool IsCaseSensitive
		{
			get { return (bool)GetValue(IsCaseSensitiveProperty); }
			set { SetValue(IsCaseSensitiveProperty, value); }
		}

		public int LinesNumBeforeTrim
		{
			get { return (int)GetValue(LinesNumBeforeTrimProperty); }
			set { SetValue(LinesNumBeforeTrimProperty, value); }
		}

		public IHighlighter Highlighter
		{
			get { return (IHighlighter)GetValue(HighlighterProperty); }
			set { SetValue(HighlighterProperty, value); }
		}

		private void OnHighlighterUpdated(object Sender, System.EventArgs Args)
		{
			ApplyHighlight();
		}

		private void OnHighlightPhraseChanged()
		{
			// This updates the fallback even while a custom Highlighter is set, so the phrase
			// already applies once that property is cleared.
			m_SimpleHighlighter.Highlights[0].SetHighlightPhrase(HighlightPhrase);
			ApplyHighlight();
		}

		private void OnHighlightBrushChanged()
		{
			m_SimpleHighlighter.Highlights[0].SetHighlightBrush(HighlightBrush);
			ApplyHighlight();
		}

		private void OnHighlighterChanged(IHighlighter OldHighlighter, IHighlighter NewHighlighter)
		{
			// The old subscription is dropped first so the previous highlighter stops triggering
			// rebuilds. Re-rendering before the null check means clearing the property switches
			// the display back to the fallback.
			WeakEventListenerHelper.DetachAndNull(ref m_HighlighterUpadtedListener);
			ApplyHighlight();
			if (NewHighlighter == null)
			{
				return;
			}
			m_HighlighterUpadtedListener = Catel.WeakEventListener.SubscribeToWeakGenericEvent<System.EventArgs>(this, NewHighlighter, "Updated", OnHighlighterUpdated);
		}

		/// <summary>
		/// A limit of zero disables trimming. The cut falls right after the newline that reaches
		/// the limit, and "[...]" is appended. For example, with a limit of 2, "a\nb\nc" becomes
		/// "a\nb\n[...]". "[...]" is appended even when nothing follows that newline, as with
		/// "a\nb\n".
		/// </summary>
		private object CoerceText(string NewText)
		{
			if (NewText == null)
			{
				return null;
			}
			if (LinesNumBeforeTrim == 0)
			{
				return NewText;
			}
			int nNewLinesCounter = 0;
			for (int i = 0; i < NewText.Length; ++i)
			{
				if (NewText[i] == '\n')
				{
					++nNewLinesCounter;
				}
				if (nNewLinesCounter >= LinesNumBeforeTrim)
				{
					string sCoercedText = NewText.Substring(0, i+1) + "[...]";
					return sCoercedText;
				}
			}
			return NewText;
		}

		private void ApplyHighlight()
		{
			// Inlines are cleared and fully rebuilt on every call. Blocks without a background
			// become plain text, and the others become runs painted with their brush.
			IHighlighter highlighter = Highlighter ?? m_SimpleHighlighter;
			IList<HighlightBlock> highlightBlocks = m_HighlightsBuilder.Build(Text, highlighter, IsCaseSensitive);
			Inlines.Clear();
			foreach (HighlightBlock highlightBlock in highlightBlocks)
			{
				if (highlightBlock.Background == null)
				{
					Inlines.Add(highlightBlock.Text);
				}
				else
				{
					Run run = new Run(highlightBlock.Text)
					{
						Background = highlightBlock.Background
					};
					Inlines.Add(run);
				}
			}
		}

		/// <summary>
		/// The coercion callback runs before the change callback, so highlighting always works on
		/// the trimmed text.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
			"Text", typeof(string), typeof(HighlightTextBlock),
			new FrameworkPropertyMetadata(
				string.Empty,
				FrameworkPropertyMetadataOptions.AffectsRender,
				UpdateHighlightingCallback,
				CoerceTextCallback));

		public static readonly DependencyProperty HighlightPhraseProperty = DependencyProperty.Register(
			"HighlightPhrase", typeof(string), typeof(HighlightTextBlock),
			new FrameworkPropertyMetadata(
				string.Empty,
				FrameworkPropertyMetadataOptions.AffectsRender,
				HighlightPhraseChangedCallback));

		public static readonly DependencyProperty HighlightBrushProperty = DependencyProperty.Register(
			"HighlightBrush", typeof(Brush), typeof(HighlightTextBlock),
			new FrameworkPropertyMetadata(
				Brushes.Yellow,
				FrameworkPropertyMetadataOptions.AffectsRender,
				HighlightBrushChangedCallback));

		public static readonly DependencyProperty IsCaseSensitiveProperty = DependencyProperty.Register(
			"IsCaseSensitive", typeof(bool), typeof(HighlightTextBlock),
			new FrameworkPropertyMetadata(
				false,
				FrameworkPropertyMetadataOptions.AffectsRender,
				UpdateHighlightingCallback));

		public static readonly DependencyProperty LinesNumBeforeTrimProperty = DependencyProperty.Register(
			"LinesNumBeforeTrim", typeof(int), typeof(HighlightTextBlock),
			new PropertyMetadata(0, (d, e) => d.CoerceValue(TextProperty)));

		public static readonly DependencyProperty HighlighterProperty = DependencyProperty.Register(
			"Highlighter", typeof(IHighlighter), typeof(HighlightTextBlock),
			new PropertyMetadata(null, HighlighterPropertyChangedCallback));

		private static void HighlightBrushChangedCallback(DependencyObject D, DependencyPropertyChangedEventArgs E)
		{
			var highlightTextBlock = D as HighlightTextBlock;
			if (highlightTextBlock == null)
			{
				return;
			}
			highlightTextBlock.OnHighlightBrushChanged();
		}

		private static void HighlightPhraseChangedCallback(DependencyObject D, DependencyPropertyChangedEventArgs E)
		{
			var highlightTextBlock = D as HighlightTextBlock;
			if (highlightTextBlock == null)
			{
				return;
			}
			highlightTextBlock.OnHighlightPhraseChanged();
		}

		private static void HighlighterPropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			var highlightTextBlock = O as HighlightTextBlock;
			if (highlightTextBlock == null)
			{
				return;
			}
			highlightTextBlock.OnHighlighterChanged(PropertyChangedEventArgs.OldValue as IHighlighter, PropertyChangedEventArgs.NewValue as IHighlighter);
		}

		private static void UpdateHighlightingCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var highlightTextBlock = d as HighlightTextBlock;
			if (highlightTextBlock == null)
			{
				return;
			}
			highlightTextBlock.ApplyHighlight();
		}

		private static object CoerceTextCallback(DependencyObject O, object BaseValue)
		{
			var highlightTextBlock = O as HighlightTextBlock;
			if (highlightTextBlock == null)
			{
				return BaseValue;
			}
			return highlightTextBlock.CoerceText(BaseValue as string);
		}

		private readonly IHighlighter m_SimpleHighlighter = new Highlighter();
		/// <summary>
		/// Holds the current Updated subscription so it can be detached when Highlighter changes.
		/// </summary>
		private Catel.IWeakEventListener m_HighlighterUpadtedListener;

		/// <summary>
		/// A single static builder is shared by every instance of this control.
		/// </summary>
		private static readonly HighlightsBuilder m_HighlightsBuilder = new HighlightsBuilder();
	}
}
