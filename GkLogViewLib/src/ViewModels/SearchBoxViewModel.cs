/*
 * View model for the search box. It keeps the typed search text and the selected highlight entry
 * in step, and sends find-next and find-prev requests to the log view manager. Typing writes the
 * phrase into the selected highlight, creating a coloured entry first if none is selected and the
 * text is non-empty. Selecting a highlight copies its phrase back into the text. Results arrive
 * through the manager's SearchFinished event, which either selects the found record or sets
 * NothingFound. Most actions end with FocusMessageSearch, which pulses IsSearchTextFocused to put
 * focus in the text box.
 */
namespace GkLogViewLib.ViewModels
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Windows.Input;
	using System.Windows.Media;
	using Catel.Data;
	using Catel.MVVM;
	using CoreCli;
	using CoreCli.Log;
	using CoreCs.Values.common.Value;
	using CoreCs.Values.common.ValueEditor;
	using GkLogViewTypesLib.Models.LogViewManager;
	using LibCsMvvm.ViewModels;

	/// <summary>
	/// View model for searchbox
	/// </summary>
	public class SearchBoxViewModel : UiElementViewModelBase
	{
		public static readonly PropertyData TextToSearchProperty = RegisterProperty("TextToSearch", typeof(string));

		public static readonly PropertyData IsSearchTextFocusedProperty =
			RegisterProperty<SearchBoxViewModel, bool>(model => model.IsSearchTextFocused);
		
		private readonly ILogViewManager				m_LogViewManager;
		private readonly ILog							m_Log;
		private readonly IHighlighter					m_Highlighter;

		/// <summary>
		/// Used only by GetColor to pick brush colours for new highlights.
		/// </summary>
		private readonly Random							m_Rnd = new Random();

		/// <summary>
		/// Becomes true only when a search finishes without a record. It is cleared on every text
		/// edit and before each find.
		/// </summary>
		private readonly EditableValue<bool>			m_NothingFound = new EditableValue<bool>();
		private readonly DispatcherEditableValue<IHighlightEntry>	m_SelectedHighlight = new DispatcherEditableValue<IHighlightEntry>();
		
		/// <summary>
		/// Constructor
		/// </summary>
		public SearchBoxViewModel(ILogViewerInstance LogViewerInstance,
			IValueEditorFactory EditorFactory, ILog Log)
		{
			m_Log = CreateLog(Log);
			m_LogViewManager = LogViewerInstance.LogViewManager;

			m_LogViewManager.SearchFinished += LogViewManagerOnSearchFinished;

			RemoveHighlight = new Command<IHighlightEntry>(OnRemoveRequestExecute, OnRemoveRequestCanExecute);
			AddHighlight = new Command(OnAddHighlightExecute);
			TextBoxKeyDown = new Command<KeyEventArgs>(OnTextBoxKeyDownExecute);
			FocusMessageSearch = new Command(OnFocusMessageSearchExecute);
			FindNext = new Command(OnFindNextExecute);
			FindPrev = new Command(OnFindPrevExecute);
			ShowHighlightSettings = new Command<IHighlightEntry>(OnShowHighlightSettingsExecute);

			m_Highlighter = LogViewerInstance.Highlighter;

			// Edits made through this editor go to SelectedHighlightSetter, which also copies the
			// phrase into the text. Code that writes m_SelectedHighlight directly, as remove and
			// add do, must update TextToSearch itself.
			SelectedHighlight = EditorFactory.Create(m_SelectedHighlight,
				SelectedHighlightSetter, "SelectedHighlight").Build();
			// Any change to the selection, from any path, sends focus back to the search text.
			m_SelectedHighlight.ValueChanged += SelectedHighlightOnValueChanged;

			IsHighlightSettingsOpen = new DispatcherEditableValue<bool>();
		}

		private void SelectedHighlightOnValueChanged(object Sender, EventArgs Args)
		{
			FocusMessageSearch.Execute();
		}

		public string TextToSearch
		{
			get { return GetValue<string>(TextToSearchProperty); }
			set
			{
				// Setting the text from a highlight's own phrase, as
				// SetTextToSearchFromSelectedHighlight does, also lands here. The same phrase is
				// then written back into that entry.
				m_NothingFound.Value = false;
				SetValue(TextToSearchProperty, value);
				SetPhraseToSelectedHighlight(value);
			}
		}

		public bool IsSearchTextFocused
		{
			get { return GetValue<bool>(IsSearchTextFocusedProperty); }
			set { SetValue(IsSearchTextFocusedProperty, value); }
		}

		public IValue<bool> IsSearching => m_LogViewManager.IsSearching;

		public IValue<bool> NothingFound => m_NothingFound;

		public IHighlighter Highlighter => m_Highlighter;

		public ReadOnlyObservableCollection<IHighlightEntry> Highlights => m_Highlighter.Highlights;

		public IValueEditor<IHighlightEntry> SelectedHighlight { get; private set; }

		public DispatcherEditableValue<bool> IsHighlightSettingsOpen { get; private set; }

		public Command<IHighlightEntry> ShowHighlightSettings { get; private set; }

		private void OnShowHighlightSettingsExecute(IHighlightEntry Highlight)
		{
			IsHighlightSettingsOpen.Value = true;
		}

		public Command<IHighlightEntry> RemoveHighlight { get; private set; }

		private void OnRemoveRequestExecute(IHighlightEntry SearchRequest)
		{
			// The neighbours are captured before Remove, while the entry is still in the
			// collection. The next entry is preferred over the previous one. If the last remaining
			// entry is removed, both are null, so the selection becomes null and the text is
			// cleared.
			bool justRemoveSelected = ReferenceEquals(m_SelectedHighlight.Value, SearchRequest);
			IHighlightEntry next = Highlights.NextNull(SearchRequest);
			IHighlightEntry prev = Highlights.PrevNull(SearchRequest);

			m_Highlighter.Remove(SearchRequest);
			// Can-execute depends on Highlights.Count, which Remove just changed.
			RemoveHighlight.RaiseCanExecuteChanged();

			// Removing an entry that is not selected leaves the selection and the text unchanged.
			if (!justRemoveSelected)
				return;

			m_SelectedHighlight.Value = next ?? prev;
			SetTextToSearchFromSelectedHighlight();
			FocusMessageSearch.Execute();
		}

		private bool OnRemoveRequestCanExecute(IHighlightEntry Arg)
		{
			return Highlights.Count > 0;
		}

		public Command AddHighlight { get; private set; }

		private void OnAddHighlightExecute()
		{
			m_SelectedHighlight.Value = CreateHighlightWithColor();
			// The new entry is already selected, so this empty text is also written into it as its
			// phrase.
			TextToSearch = "";
			FocusMessageSearch.Execute();
		}

		public Command<KeyEventArgs> TextBoxKeyDown { get; private set; }

		private void OnTextBoxKeyDownExecute(KeyEventArgs O)
		{
			// Only the Return key adds a highlight; every other key is ignored.
			if (O.Key != Key.Return)
				return;

			AddHighlight.Execute();
		}

		public Command FindPrev { get; private set; }

		private void OnFindPrevExecute()
		{
			m_NothingFound.Value = false;
			m_LogViewManager.StartSearch(TextToSearch, SearchDirections.Up);
		}

		public Command FindNext { get; private set; }

		private void OnFindNextExecute()
		{
			m_NothingFound.Value = false;
			m_LogViewManager.StartSearch(TextToSearch, SearchDirections.Down);
		}

		public Command FocusMessageSearch { get; private set; }

		private void OnFocusMessageSearchExecute()
		{
			// Setting true and then false means each call makes a fresh change to true, even if an
			// earlier request already set it.
			IsSearchTextFocused = true;
			IsSearchTextFocused = false;
		}

		private void SetPhraseToSelectedHighlight(string NewPhrase)
		{
			if (m_SelectedHighlight.Value == null)
			{
				// With nothing selected, empty text is not stored anywhere. Non-empty text adds a
				// new coloured entry to the highlighter and selects it, which also triggers a
				// focus request through ValueChanged.
				if (!string.IsNullOrEmpty(NewPhrase))
					m_SelectedHighlight.Value = CreateHighlightWithColor();
				else
					return;
			}

			m_SelectedHighlight.Value.SetHighlightPhrase(NewPhrase);
		}

		private Result SelectedHighlightSetter(IHighlightEntry HighlightEntry)
		{
			m_SelectedHighlight.Value = HighlightEntry;

			SetTextToSearchFromSelectedHighlight();

			return Result.Ok;
		}

		private void SetTextToSearchFromSelectedHighlight()
		{
			IHighlightEntry selectedHighlight = m_SelectedHighlight.Value;

			if (selectedHighlight == null)
			{
				TextToSearch = "";
				return;
			}

			TextToSearch = selectedHighlight.HighlightPhrase.GetVal();
		}

		private IHighlightEntry CreateHighlightWithColor()
		{
			IHighlightEntry newHighlight = m_Highlighter.Add();
			// The highlight count has just grown, so the remove command's availability may change.
			RemoveHighlight.RaiseCanExecuteChanged();
			newHighlight.SetHighlightBrush(new SolidColorBrush(GetColor()));

			return newHighlight;
		}

		private void LogViewManagerOnSearchFinished(object Sender, SearchFinishedEventArgs FinishedEventArgs)
		{
			// A found record becomes the manager's selected record; a null record means the search
			// found nothing.
			if (FinishedEventArgs.LogRecord != null)
			{
				m_LogViewManager.SetSelectedLogRecord(FinishedEventArgs.LogRecord);
			}
			else
			{
				m_NothingFound.Value = true;
			}
		}

		private Color GetColor()
		{
			// Next's upper bound is exclusive, so red and green fall in 0–254 and blue in 80–254.
			// When red plus green is under 240, one of them, chosen 50/50 by notEqRnd, is redrawn
			// in 140–249. For example, r=50 and g=100 sum to 150; with notEqRnd=1, g is redrawn,
			// say to 200, giving (50, 200, b).
			int notEqRnd = m_Rnd.Next(2);
			byte r = (byte) m_Rnd.Next(0, 255);
			byte g = (byte) m_Rnd.Next(0, 255);
			byte b = (byte) m_Rnd.Next(80, 255);

			if (r + g < 240)
			{
				if (notEqRnd == 0)
				{
					r = (byte) m_Rnd.Next(140, 250);
				}
				else
				{
					g = (byte) m_Rnd.Next(140, 250);
				}
			}

			return Color.FromRgb(r, g, b);
		}
	}
}
