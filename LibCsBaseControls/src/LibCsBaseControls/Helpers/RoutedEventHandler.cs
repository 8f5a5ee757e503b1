/*
 * Generic event handler delegate receiving a sender and typed routed event arguments.
 */
using System.Windows;

namespace LibCsBaseControls.Helpers
{
	public delegate void RoutedEventHandler<T>(object Sender, RoutedEventArgs<T> Args);
}
