/*
 * Lets a TextBox push its Text binding to the source when Enter is pressed, through the update
 * logic of the base class. After the update it restores focus to the box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Catel.Windows.Interactivity;

namespace LibCsControls.Behaviors
{
	/// <summary>
	/// Behavior that allows to <see cref="TextBox"/> to update binding on Enter button pressed.
	/// </summary>
	public class UpdateBindingOnEnter : UpdateBindingBehaviorBase<TextBox>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="UpdateBindingOnEnter"/> class.
		/// </summary>
		public UpdateBindingOnEnter() : base("Text") {}

		#endregion //Constructors

		#region Methods

		protected override void OnAssociatedObjectLoaded()
		{
			AssociatedObject.KeyDown += AssociatedObjectOnKeyDown;
		}

		private void AssociatedObjectOnKeyDown(object Sender, KeyEventArgs KeyEventArgs)
		{
			// Acts only on Enter and only when the property has a binding. The event is not marked
			// handled, so other handlers still see Enter.
			if (KeyEventArgs.Key == Key.Enter && AssociatedObject.GetBindingExpression(DependencyProperty) != null)
			{
				UpdateBinding();
				//Set focus manually because it's lost after updating binding.
			    if (AssociatedObject.IsFocused == false)
			    {
                    // Gives keyboard focus back to the box.
                    AssociatedObject.Focus(); 
                }
			}
		}
		protected override void OnAssociatedObjectUnloaded()
		{
			AssociatedObject.KeyDown -= AssociatedObjectOnKeyDown; 
		}

		#endregion //Methods
	}
}
