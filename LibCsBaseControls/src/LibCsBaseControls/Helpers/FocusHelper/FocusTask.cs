/*
 * Tries to move keyboard focus to one WPF element and reports the outcome once, through an
 * optional callback and the Finished event. Start makes an immediate attempt. The attempt is
 * deferred only when the element is invisible or outside an active screen control; in that case it
 * is retried on each IsVisibleChanged and once more when a Background-priority DispatcherTimer
 * fires. FinishTask is the single exit: a lock-protected stopped flag lets only the first result
 * through, stops the timer, unsubscribes and notifies. On failure with TryFocusParentOnFail set, a
 * focus request for an enabled, focusable visual ancestor is handed to FocusHelper.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using CoreCli.Log;
using CoreCs.Diagnostics;
using Catel;
using LibCsBaseControls.Common;

namespace LibCsBaseControls.Helpers.FocusHelper
{
	internal class FocusTask
	{
		#region Constructors

		public FocusTask(
			string Tag,
			UIElement AssociatedObject,
			Action<UIElement, FocusTaskResult> OnFocusSet,
			TimeSpan TotalTimeToSetFocus,
			TimeSpan DelayBetweenAttempts,
			bool TryFocusParentOnFail,
			ILog Log)
			: this(
				Tag,
				AssociatedObject,
				TotalTimeToSetFocus,
				DelayBetweenAttempts,
				TryFocusParentOnFail,
				Log)
		{
			// At most one of the two callback fields is set, and FinishTask and
			// CreateFocusParentTask test each one for null.
			Argument.IsNotNull("OnFocusSet", OnFocusSet);
			m_OnFocusSet1 = OnFocusSet;
		}

		public FocusTask(
			string Tag,
			UIElement AssociatedObject,
			Action<UIElement, FocusTaskResult, object> OnFocusSet,
			object State,
			TimeSpan TotalTimeToSetFocus,
			TimeSpan DelayBetweenAttempts,
			bool TryFocusParentOnFail,
			ILog Log)
			: this(
				Tag,
				AssociatedObject,
				TotalTimeToSetFocus,
				DelayBetweenAttempts,
				TryFocusParentOnFail,
				Log)
		{
			Argument.IsNotNull("OnFocusSet", OnFocusSet);
			m_OnFocusSet2 = OnFocusSet;
			m_State = State;
		}

		/// <summary>
		/// This is the constructor the other two chain to; when neither callback is set, results
		/// reach callers only through Finished.
		/// </summary>
		public FocusTask(
			string Tag,
			UIElement AssociatedObject,
			TimeSpan TotalTimeToSetFocus,
			TimeSpan DelayBetweenAttempts,
			bool TryFocusParentOnFail,
			ILog Log)
		{
			Argument.IsNotNull("Tag", Tag);
			Argument.IsNotNull("AssociatedObject", AssociatedObject);

			m_Tag = Tag;
			m_Log = Log;
			m_Element = AssociatedObject;
			m_TotalTimeToSetFocus = TotalTimeToSetFocus;
			m_DelayBetweenAttempts = DelayBetweenAttempts;
			m_TryFocusParentOnFail = TryFocusParentOnFail;
			m_ElementName = FocusHelper.GetName(AssociatedObject);
		}

		#endregion

		#region Properties

		public UIElement Element
		{
			get { return m_Element; }
		}

		public string ElementName
		{
			get { return m_ElementName; }
		}

		public bool IsStopped
		{
			get { return m_Stopped; }
		}

		public string Tag
		{
			get { return m_Tag; }
		}

		public bool IsStarted
		{
			get { return m_Started; }
		}

		#endregion

		#region Events

		public event EventHandler<FinishedEventArgs> Finished;

		#endregion

		#region Public methods
		/// <summary>
		/// Returns true only if the immediate attempt focused the element. False covers a second
		/// call, a failed attempt, and a deferred attempt whose outcome arrives later through the
		/// callback or Finished.
		/// </summary>
		public bool Start()
		{
			if (IsStarted)
			{
				m_Log.WarningNullSafe("[{0}] Start() - Already started", Tag);
				return false;
			}

			// Starting...
			SetStarted();

			// Пытаемся сразу сфокусировать
			var focus = DoFocus();

			// Если фокус сразу не сфокусировался
			if (focus == null)
			{
				// Подписка не имеет смысла
				if (m_DelayBetweenAttempts.TotalMilliseconds < 1 && m_TotalTimeToSetFocus.TotalMilliseconds < 1)
				{
					// No retry is scheduled and FinishTask is not called here, so no callback or
					// Finished follows for this task.
					return false;
				}

				// Each visibility change triggers a further attempt; FinishTask removes this
				// subscription.
				Element.IsVisibleChanged += ElementOnIsVisibleChanged;

				// Запускаем таймер
				m_Timer = new DispatcherTimer(
					m_TotalTimeToSetFocus,
					DispatcherPriority.Background,
					TimerCallback,
					Element.Dispatcher);
				// The timer interval is the whole TotalTimeToSetFocus, so its first tick makes the
				// final attempt, and FinishTask stops the timer before it can tick again.
				m_Timer.Start();

				return false;
			}

			return focus.Value;
		}

		private void ElementOnIsVisibleChanged(object Sender, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			DoFocus();
		}

		public void Stop()
		{
			FinishTask(FocusTaskResult.Stopped);
		}

		public bool CanGetFocus()
		{
			return true;
		}

		#endregion

		#region Private methods

		private readonly object m_FinishLock = new object();
		private bool? DoFocus()
		{
			if (!IsElementInsideActiveScreen())
			{
				m_Log.WarningNullSafe("Контрол для фокуса не внутри активного экрана");
				return null;
			}

			var focused = Focus(Element);

			// Null means no attempt was made. Any other result ends the task, so a visible element
			// inside an active screen finishes on its first attempt, whether or not focus was set.
			if (focused == null) return null;

			FinishTask(focused.Value);

			return focused == FocusTaskResult.Successfull;
		}

		private bool IsElementInsideActiveScreen()
		{
			if (Element is IGkScreenControl)
			{
				return (Element as IGkScreenControl).IsActive.Value;
			}

			var screen = UiHelper.FindVisualParent<IGkScreenControl>(Element);

			// An element with no screen control among its visual ancestors counts as outside an
			// active screen.
			return screen != null && CoreCs.Values.common.Value.Ext.GetVal<bool>(screen.IsActive);
		}

		private void FinishTask(FocusTaskResult TaskResult)
		{
			// The lock and the stopped flag let the first caller win. Later calls return here, for
			// example TimerCallback's FinishTask after DoFocus has already finished the task.
			lock (m_FinishLock)
			{
				if (IsStopped)
				{
					return;
				}

				m_Stopped = true;

				if (m_Timer != null)
				{
					m_Timer.Stop();
				}
			}
			// Callbacks and Finished run outside the lock, after the stopped flag is set, so a
			// handler that calls Stop returns at once.
			Element.IsVisibleChanged -= ElementOnIsVisibleChanged;

			if (m_OnFocusSet1 != null)
				m_OnFocusSet1(Element, TaskResult);

			if (m_OnFocusSet2 != null)
				m_OnFocusSet2(Element, TaskResult, m_State);

			OnFinished(new FinishedEventArgs(TaskResult));
		}

		private void TimerCallback(object State, EventArgs EventArgs)
		{
			m_Log.ErrorNullSafe("[{0}] TimerCallback() - Failed to set focus for {1} - out of time({2}ms)",
				Tag, ElementName, m_TotalTimeToSetFocus.TotalMilliseconds);

			// Пытаемся сфокусировать
			var focus = DoFocus();

			// Если смогли сфокусировать - успех!
			if (focus != null && focus.Value)
			{
				m_Log.WarningNullSafe("[{0}] TimerCallback() - Set focus in timer", Tag);
				// If DoFocus succeeded it has already finished the task with Successfull, so this
				// call returns early.
				FinishTask(FocusTaskResult.Successfull);
				return;
			}

			// Иначе - пробуем фокусироваться на родителе
			if (m_TryFocusParentOnFail && focus == null)
			{
				// The parent fallback runs here only when no attempt was possible; after a failed
				// attempt, Focus has already started the parent task.
				CreateFocusParentTask();
			}

			// Финиш таска с тейм-аутом
			FinishTask(FocusTaskResult.Timeout);
		}

		private FocusTaskResult? Focus(UIElement Element)
		{
			var result = (FocusTaskResult?)null;

			// Выбрали некоректный контрол:
			if (!Element.IsVisible)
			{
				return result;
			}

			try
			{
				var focusable = Element as IFocusable;

				// Elements implementing IFocusable pick their own focus target through SetFocus;
				// all others use UIElement.Focus.
				var wasFocused = focusable == null ? Element.Focus() : focusable.SetFocus();

				if (wasFocused)
				{
					result = FocusTaskResult.Successfull;
				}
			}
			catch (Exception E)
			{
				// An exception is reported and then treated like a refused focus, falling through
				// to CanNotBeFocused.
				TraceEx.Fail("FocusTas_{0} - Exception: {1}", Tag, E.Message);
				TraceEx.Fail("FocusTas_{0} - Stack trace: {1}", Tag, E.StackTrace);
			}

			// Если не удалось сфокусировать на текущем контроле - пробуем сфокусировать на его родителе
			if (result == null)
			{
				if (m_TryFocusParentOnFail)
				{
					CreateFocusParentTask();
				}

				result = FocusTaskResult.CanNotBeFocused;
			}

			return result;
		}

		private void CreateFocusParentTask()
		{
			// IsValidFocusElement is passed as the filter, so the fallback targets only an
			// enabled, focusable ancestor; if none is found, nothing is started.
			var parentElement = UiHelper.FindVisualParent(Element, IsValidFocusElement);

			if (parentElement == null)
			{
				return;
			}

			// Passes on the same tag, the same timings, and whichever callback and state this task
			// holds.
			if (m_OnFocusSet1 != null)
				FocusHelper.FocusNearestControl(Tag, parentElement, m_OnFocusSet1, m_TotalTimeToSetFocus, m_DelayBetweenAttempts);

			else if (m_OnFocusSet2 != null)
				FocusHelper.FocusNearestControl(Tag, parentElement, m_OnFocusSet2, m_State, m_TotalTimeToSetFocus, m_DelayBetweenAttempts);

			else
				FocusHelper.FocusNearestControl(Tag, parentElement, m_TotalTimeToSetFocus, m_DelayBetweenAttempts);
		}

		private bool IsValidFocusElement(UIElement Element)
		{
			return Element != null && Element.IsEnabled && Element.Focusable;
		}

		private void SetStarted()
		{
			m_Started = true;
		}

		#endregion

		#region Event raise methods

		protected virtual void OnFinished(FinishedEventArgs E)
		{
			// Copying the delegate first means a handler removed between the check and the call
			// cannot cause a null invocation.
			EventHandler<FinishedEventArgs> finished = Finished;
			if (finished != null) finished(this, E);
		}

		#endregion

		private readonly string m_Tag;
		private readonly string m_ElementName;
		private readonly UIElement m_Element;
		private readonly Action<UIElement, FocusTaskResult> m_OnFocusSet1;
		private readonly Action<UIElement, FocusTaskResult, object> m_OnFocusSet2;
		private readonly object m_State;
		private readonly TimeSpan m_TotalTimeToSetFocus;
		private readonly TimeSpan m_DelayBetweenAttempts;
		private readonly bool m_TryFocusParentOnFail;
		private DispatcherTimer m_Timer;
		private readonly ILog m_Log;
		/// <summary>
		/// m_Started is never reset, so a task can be started only once.
		/// </summary>
		private bool m_Started;
		private bool m_Stopped;
	}
}
