using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

namespace LibCommonCs.Events
{
	/// <summary>
	/// Allows for tracking arbitrary property changes via a binding.
	/// </summary>
	public sealed class PropertyChangeNotifier : DependencyObject, IDisposable
	{
		/// <summary>
		/// Weak reference to the property source.
		/// </summary>
		private readonly WeakReference m_PropertySource;

		/// <summary>
		/// Constructor using a string which attempts to resolve to a binding.
		/// </summary>
		/// <param name="PropertySource">The object to monitor.</param>
		/// <param name="Path">The path to bind to.</param>
		public PropertyChangeNotifier(DependencyObject PropertySource, string Path)
			: this(PropertySource, new PropertyPath(Path))
		{ ;}

		/// <summary>
		/// Constructor using a <see cref="DependencyProperty"/> for the binding.
		/// </summary>
		/// <param name="PropertySource">The object to monitor.</param>
		/// <param name="Property">The target property.</param>
		public PropertyChangeNotifier(DependencyObject PropertySource, DependencyProperty Property)
			: this(PropertySource, new PropertyPath(Property))
		{ ;}

		/// <summary>
		/// Full constructor.
		/// </summary>
		/// <param name="PropertySource">The object to monitor.</param>
		/// <param name="Property">The <see cref="PropertyPath"/> to monitor.</param>
		public PropertyChangeNotifier(DependencyObject PropertySource, PropertyPath Property)
		{
			if (PropertySource == null)
				throw new ArgumentNullException("PropertySource");

			if (Property == null)
				throw new ArgumentNullException("Property");

			m_PropertySource = new WeakReference(PropertySource);

			Binding B = new Binding()
			{
				Path = Property,
				Mode = BindingMode.OneWay,
				Source = PropertySource
			};

			BindingOperations.SetBinding(this, PropertyChangeNotifier.ValueProperty, B);
		}

		/// <summary>
		/// Gets the object being monitored.
		/// </summary>
		public DependencyObject PropertySource
		{
			get
			{
				try
				{
					return m_PropertySource.IsAlive
						? m_PropertySource.Target as DependencyObject
						: null;
				}
				catch
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Backing <see cref="DependencyProperty"/> for binding.
		/// </summary>
		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register(
			"Value",
			typeof(object),
			typeof(PropertyChangeNotifier),
			new FrameworkPropertyMetadata(default(object), OnPropertyChanged));

		private EventHandler m_ValueChanged;
		/// <summary>
		/// Event raised when the value of <see cref="ValueProperty"/> changes.
		/// </summary>
		public event EventHandler ValueChanged
		{
			add
			{
				EventHandler IcBefore;
				EventHandler IcAfter;

				do
				{
					IcBefore = m_ValueChanged;
					EventHandler DelegateCombined = (EventHandler)Delegate.Combine(IcBefore, value);
					IcAfter = System.Threading.Interlocked.CompareExchange<EventHandler>(ref m_ValueChanged, DelegateCombined, IcBefore);
				}
				while ((object)IcAfter != (object)IcBefore);
			}
			remove
			{
				EventHandler IcBefore;
				EventHandler IcAfter;

				do
				{
					IcBefore = m_ValueChanged;
					EventHandler DelegateSubtracted = (EventHandler)Delegate.Remove(IcBefore, value);
					IcAfter = System.Threading.Interlocked.CompareExchange<EventHandler>(ref m_ValueChanged, DelegateSubtracted, IcBefore);
				}
				while ((object)IcAfter != (object)IcBefore);
			}
		}

		/// <summary>
		/// Clears the binding.
		/// </summary>
		public void Dispose()
		{
			BindingOperations.ClearBinding(this, PropertyChangeNotifier.ValueProperty);
		}

		private static void OnPropertyChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
		{
			PropertyChangeNotifier N = (PropertyChangeNotifier)D;
			if (N.m_ValueChanged != null)
				N.m_ValueChanged(N, EventArgs.Empty);
		}

		/// <summary>
		/// Object value.
		/// </summary>
		[Description("Returns/sets the value of the property")]
		[Category("Behavior")]
		[Bindable(true)]
		public object Value
		{
			get { return GetValue(PropertyChangeNotifier.ValueProperty); }
			set { SetValue(PropertyChangeNotifier.ValueProperty, value); }
		}
	}
}
