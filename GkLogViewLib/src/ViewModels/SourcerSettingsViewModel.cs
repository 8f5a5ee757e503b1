/*
 * Popup view model for a single sourcer. Each editor starts from one of the sourcer's values and
 * passes edits unchanged to the matching sourcer setter. AddMessageTextFilter asks the log view
 * manager to set a deferred message filter for this sourcer, using empty text, and then closes the
 * popup.
 */
namespace GkLogViewLib.ViewModels
{
	using System.Windows.Media;
	using CoreCli;
	using CoreCli.Log;
	using CoreCs.Values.common.Value;
	using CoreCs.Values.common.ValueEditor;
	using GkLogViewTypesLib.Models.LogViewManager;
	using LibCsMvvm.Commands;
	using LibCsMvvm.Commands.impl;
	using LibCsMvvm.ViewModels;

	/// <summary>
	/// View model for sourcer popup
	/// </summary>
	public class SourcerSettingsViewModel : PopupContentViewModelBase
	{
		private readonly ISourcer				m_Sourcer;
		private readonly ILogViewManager		m_LogViewManager;

		/// <summary>
		/// Constructor
		/// </summary>
		public SourcerSettingsViewModel(ISourcer Sourcer, ILogViewerInstance LogViewerInstance,
			IValueEditorFactory ValueEditorFactory, ICommandFactory CommandFactory, ILog Log) :
			base(CommandFactory, Log)
		{
			m_Sourcer = Sourcer;
			m_LogViewManager = LogViewerInstance.LogViewManager;

			// The colour and each level flag get their own editor. Their lambdas only forward the
			// new value to the sourcer, so any checking is left to the sourcer's setters.
			Color = ValueEditorFactory.Create(m_Sourcer.Color,
				NewColor => m_Sourcer.SetColor(NewColor), "Sourcer.SetColor()").Build();
			ShowDebug = ValueEditorFactory.Create(m_Sourcer.ShowDebug,
				B => m_Sourcer.SetShowDebug(B), "Sourcer.SetShowDebug()").Build();
			ShowTrace = ValueEditorFactory.Create(m_Sourcer.ShowTrace,
				B => m_Sourcer.SetShowTrace(B), "Sourcer.SetShowTrace()").Build();
			ShowInfo = ValueEditorFactory.Create(m_Sourcer.ShowInfo,
				B => m_Sourcer.SetShowInfo(B), "Sourcer.SetShowInfo()").Build();
			ShowWarning = ValueEditorFactory.Create(m_Sourcer.ShowWarning,
				B => m_Sourcer.SetShowWarning(B), "Sourcer.SetShowWarning()").Build();
			ShowError = ValueEditorFactory.Create(m_Sourcer.ShowError,
				B => m_Sourcer.SetShowError(B), "Sourcer.SetShowError()").Build();
			ShowFatal = ValueEditorFactory.Create(m_Sourcer.ShowFatal,
				B => m_Sourcer.SetShowFatal(B), "Sourcer.SetShowFatal()").Build();
			// ShowAll is edited as bool?, so unlike the per-level flags it can hold null as well
			// as true and false.
			ShowAll = ValueEditorFactory.Create(m_Sourcer.ShowAll,
				B => m_Sourcer.SetShowAll(B), "Sourcer.SetShowAll()").Build();

			AddMessageTextFilter = CommandFactory.CreateCommand(OnAddMessageTextFilterExecute, "AddMessageTextFilter")
				.Build();
		}

		private Result OnAddMessageTextFilterExecute()
		{
			// The result of this call is not checked. The command's result is whatever
			// DoClosePopup returns.
			m_LogViewManager.SetMessageFilterDeferred(m_Sourcer, "", true);

			return DoClosePopup();
		}

		public IValueEditor<Color> Color { get; private set; }

		public IValueEditor<bool> ShowDebug { get; private set; }

		public IValueEditor<bool> ShowTrace { get; private set; }

		public IValueEditor<bool> ShowInfo { get; private set; }

		public IValueEditor<bool> ShowWarning { get; private set; }

		public IValueEditor<bool> ShowError { get; private set; }

		public IValueEditor<bool> ShowFatal { get; private set; }

		public IValueEditor<bool?> ShowAll { get; private set; }

		public ICommand AddMessageTextFilter { get; private set; }
	}
}
