/*
 * Hides one known binding error for as long as this basket control is in use. The constructor
 * registers the message with an IIgnoreBindingErrorsService taken from the IoC container, and
 * OnUnloaded removes it again. The Loaded handler re-adds it only after a removal, so each removal
 * pairs with one re-registration.
 */
#region Using

using GasKitUI.Services;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using Catel.IoC;
using CoreCs.Containers;
using ObraLix.ViewModels.Pos.LegacySales;
using System;
using System.ComponentModel;

#endregion

namespace GasKitUI.Views.Pos.LegacySales
{
	#region Non Static Interfaces
	#region Non Static Classes
	[ViewModelType(typeof(LegacyBasketViewModel))]
	public partial class LegacyBasketControl: GkControl
	{
		#region Static

		/// <summary>
		/// The same string goes to both AddIgnoredMessage and RemoveIgnoredMessage, so the message
		/// that is registered is the one that gets withdrawn.
		/// </summary>
		private const string m_IgnoredMessage =
			@"Cannot find source for binding with reference 'RelativeSource FindAncestor, AncestorType='System.Windows.Controls.ComboBoxItem', AncestorLevel='1''. BindingExpression:Path=IsSelected; DataItem=null; target element is 'ContentPresenter' (Name=''); target property is 'NoTarget' (type 'Object')";

		#endregion

		#region Fields

		private readonly IIgnoreBindingErrorsService m_IgnoreBindingErrorsService;
		/// <summary>
		/// Set by OnUnloaded and cleared by the Loaded handler once the message is registered
		/// again.
		/// </summary>
		private bool m_IsIgnoredMessageRemoved;

		#endregion

		#region Constructors

		public LegacyBasketControl()
		{
			InitializeComponent();

			// In the designer the service is not resolved, no message is registered and no Loaded
			// handler is attached.
			if(DesignerProperties.GetIsInDesignMode(this)) return;

			m_IgnoreBindingErrorsService = IoC.Instance.ResolveType<IIgnoreBindingErrorsService>();
			m_IgnoreBindingErrorsService.AddIgnoredMessage(m_IgnoredMessage);
			Loaded += (sender, args) =>
			{
				// The first Loaded after construction does nothing, because the constructor has
				// already registered the message.
				if(!m_IsIgnoredMessageRemoved) return;
				m_IgnoreBindingErrorsService.AddIgnoredMessage(m_IgnoredMessage);
				m_IsIgnoredMessageRemoved = false;
			};
		}

		#region override OnUnloaded
		protected override void OnUnloaded(EventArgs e)
		{
			m_IgnoreBindingErrorsService.RemoveIgnoredMessage(m_IgnoredMessage);
			m_IsIgnoredMessageRemoved = true;
			base.OnUnloaded(e);
		}
		#endregion

		#endregion
	}
	#endregion
	#endregion
}
