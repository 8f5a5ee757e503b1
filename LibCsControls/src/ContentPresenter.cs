/*
 * A ContentPresenter that raises two bubbling routed events. One fires whenever its visual child
 * changes and carries the added and removed visuals; the other fires after its template is
 * applied. Static helpers let ancestors subscribe by element without holding the presenter.
 */
using System.Windows;
using JetBrains.Annotations;
using LibCsBaseControls.Helpers;

namespace LibCsControls
{
	/// <summary>
	/// Payload of the visual-change event. VisualRemoved is null when a child was only added.
	/// </summary>
	public class VisualContentChanged
	{
		public VisualContentChanged([NotNull] DependencyObject VisualAdded, [CanBeNull] DependencyObject VisualRemoved)
		{
			this.VisualAdded = VisualAdded;
			this.VisualRemoved = VisualRemoved;
		}

		[NotNull]
		public DependencyObject VisualAdded
		{
			get;
			private set;
		}

		[CanBeNull]
		public DependencyObject VisualRemoved
		{
			get;
			private set;
		}
	}

	public class ContentPresenter: System.Windows.Controls.ContentPresenter
	{
		#region Fields

		/// <summary>
		/// Bubbles, so any ancestor can handle content swaps in nested presenters through
		/// AddContentChangedHandler.
		/// </summary>
		public static RoutedEvent VisualContentChangedEvent = EventManager.RegisterRoutedEvent("VisualContentChanged",
				RoutingStrategy.Bubble, typeof(RoutedEventHandler<VisualContentChanged>), typeof(ContentPresenter));

		public static RoutedEvent TemplateAppliedEvent = EventManager.RegisterRoutedEvent("TemplateApplied",
				RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ContentPresenter));

		#endregion //Fields

		#region Methods

		/// <summary>
		/// Works on any UIElement, so a container can catch the bubbling event from every presenter
		/// below it.
		/// </summary>
		public static void AddContentChangedHandler([NotNull] UIElement el, RoutedEventHandler handler)
		{
			el.AddHandler(VisualContentChangedEvent, handler);
		}

		public static void RemoveContentChangedHandler([NotNull] UIElement el, RoutedEventHandler handler)
		{
			el.RemoveHandler(VisualContentChangedEvent, handler);
		}

        public static void AddTemplateAppliedHandler([NotNull] UIElement el, RoutedEventHandler handler)
		{
			el.AddHandler(TemplateAppliedEvent, handler);
		}

		public static void RemoveTemplateAppliedHandler([NotNull] UIElement el, RoutedEventHandler handler)
		{
			el.RemoveHandler(TemplateAppliedEvent, handler);
		}

		protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
		{
			base.OnVisualChildrenChanged(visualAdded, visualRemoved);
			// Raised after the base call, so the new child is already in the visual tree when
			// handlers run.
			RaiseEvent(new RoutedEventArgs<VisualContentChanged>(new VisualContentChanged(visualAdded, visualRemoved), VisualContentChangedEvent, this));
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Raised after the base call, so handlers see the applied template.
			RaiseEvent(new RoutedEventArgs(TemplateAppliedEvent, this));
		}

		#endregion //Methods

		#region Events

		/// <summary>
		/// The instance event stores handlers in the routed-event system rather than in a delegate
		/// field, so the instance event and the static helpers share the same handlers.
		/// </summary>
		public event RoutedEventHandler<VisualContentChanged> VisualContentChanged
		{
			add
			{
				AddHandler(VisualContentChangedEvent, value);
			}
			remove
			{
				RemoveHandler(VisualContentChangedEvent, value);
			}
		}

		public event RoutedEventHandler TemplateApplied
		{
			add
			{
				AddHandler(TemplateAppliedEvent, value);
			}
			remove
			{
				RemoveHandler(TemplateAppliedEvent, value);
			}
		}

		#endregion //Events
	}
}
