/*
 * Extends WPF RoutedEventArgs with one typed, read-only Param value; each constructor mirrors a
 * base one and also sets Param.
 */
using System.Windows;

namespace LibCsBaseControls.Helpers
{
	public class RoutedEventArgs<T> : RoutedEventArgs
	{
		public RoutedEventArgs(T Param)
		{
			this.Param = Param;
		}

		public RoutedEventArgs(T Param, RoutedEvent RoutedEvent)
			: base(RoutedEvent)
		{
			this.Param = Param;
		}

		public RoutedEventArgs(T Param, RoutedEvent RoutedEvent, object Source)
			: base(RoutedEvent, Source)
		{
			this.Param = Param;
		}

		public T Param { get; private set; }
	}
}
