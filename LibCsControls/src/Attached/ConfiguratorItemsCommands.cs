/*
 * Defines three inheritable attached ICommand properties, OpenItem, DeleteItem and RestoreItem,
 * each with a plain setter and getter. Because they are registered with
 * FrameworkPropertyMetadataOptions.Inherits, a command set on a container is seen by every
 * descendant element that does not set its own value, so item elements can read the command from
 * an ancestor.
 */
namespace LibCsControls.Attached {
	using System.Windows;
	using System.Windows.Input;

	public static class ConfiguratorItemsCommands {
		/// <inheritdoc cref="ICommand"/>
		/// <summary>
		/// Identifies the OpenItem Attached dependency property.
		/// </summary>
		public static readonly DependencyProperty OpenItemProperty = DependencyProperty.RegisterAttached(
				"OpenItem", typeof (ICommand), typeof (ConfiguratorItemsCommands), new FrameworkPropertyMetadata(
						default(ICommand), FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Setting the value on a container is enough, because descendants pick it up through
		/// property value inheritance.
		/// </summary>
		public static void SetOpenItem (DependencyObject Element, ICommand Value) {
			Element.SetValue(OpenItemProperty, Value);
		}

		/// <summary>
		/// Returns null when neither the element nor any ancestor has a value, since the default is
		/// null.
		/// </summary>
		public static ICommand GetOpenItem (DependencyObject Element) {
			return (ICommand)Element.GetValue(OpenItemProperty);
		}

		/// <inheritdoc cref="ICommand"/>
		/// <summary>
		/// Identifies the DeleteItem Attached dependency property.
		/// </summary>
		public static readonly DependencyProperty DeleteItemProperty = DependencyProperty.RegisterAttached(
				"DeleteItem", typeof (ICommand), typeof (ConfiguratorItemsCommands), new FrameworkPropertyMetadata(
						default(ICommand), FrameworkPropertyMetadataOptions.Inherits));

		public static void SetDeleteItem (DependencyObject Element, ICommand Value) {
			Element.SetValue(DeleteItemProperty, Value);
		}

		public static ICommand GetDeleteItem (DependencyObject Element) {
			return (ICommand)Element.GetValue(DeleteItemProperty);
		}

		/// <inheritdoc cref="ICommand"/>
		/// <summary>
		/// Identifies the RestoreItem Attached dependency property.
		/// </summary>
		public static readonly DependencyProperty RestoreItemProperty = DependencyProperty.RegisterAttached(
				"RestoreItem", typeof (ICommand), typeof (ConfiguratorItemsCommands), new FrameworkPropertyMetadata(
						default(ICommand), FrameworkPropertyMetadataOptions.Inherits));

		public static void SetRestoreItem (DependencyObject Element, ICommand Value) {
			Element.SetValue(RestoreItemProperty, Value);
		}

		public static ICommand GetRestoreItem (DependencyObject Element) {
			return (ICommand)Element.GetValue(RestoreItemProperty);
		}

	}
}
