/*
 * Button that shows whether its command is available through CanExecuteGkCommand, GkToolTip and
 * automation help text, rather than by disabling itself. A tracker holds a weak CanExecuteChanged
 * subscription to GkCommand. Loaded binds Command (unless something else binds it), subscribes and
 * refreshes, and Unloaded undoes both. A change of Command or CommandParameter resubscribes or
 * raises CanExecuteChanged, so UpdateCanExecute runs again.
 */
namespace LibCsControls.ValidateableControls
{
	using System;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Data;
	using Catel;
	using CoreCli;
	using CoreCli.Log;
	using CoreCs.Containers;
	using CoreCs.Helpers;
	using LibCsBaseControls.Common;
	using LibCsMvvm.Commands;
	using Catel.MVVM;
	using Catel.IoC;

	public class GkButton : Button, IFocusable
	{
		/// <summary>
		/// Null while no command is set; otherwise true unless the command's Tip is present and
		/// converts to false.
		/// </summary>
		public static readonly DependencyProperty CanExecuteGkCommandProperty = DependencyProperty.Register("CanExecuteGkCommand", typeof (bool?), typeof (GkButton), new PropertyMetadata(default(bool?)));
		public static readonly DependencyProperty GkToolTipProperty = DependencyProperty.Register("GkToolTip", typeof(ResCode?), typeof(GkButton), new PropertyMetadata(default(ResCode?)));

		private readonly EventHandlerProxy<ICommand> m_CanExecuteTracker;
		private static ILog m_Log;

		private Binding m_CommandBinding;

		static GkButton()
		{
			PropertyMetadata commandPropMetaData = CommandProperty.GetMetadata(typeof(Button));
			// Copies Button's default and coerce callback and adds OnCommandChanged, so a new or
			// cleared command is resubscribed and evaluated again.
			CommandProperty.OverrideMetadata(typeof(GkButton), new FrameworkPropertyMetadata(commandPropMetaData.DefaultValue, OnCommandChanged, commandPropMetaData.CoerceValueCallback));

			commandPropMetaData = CommandParameterProperty.GetMetadata(typeof(Button));
			CommandParameterProperty.OverrideMetadata(typeof(GkButton), new FrameworkPropertyMetadata(commandPropMetaData.DefaultValue, OnCommandParameterPropertyChanged, commandPropMetaData.CoerceValueCallback));

			// In the designer the IoC container is never queried, so m_Log stays null there.
			if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
			{
				return;
			}

			m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Controls.GkButton");
		}

		public GkButton()
		{
			m_CanExecuteTracker = EventHandlerProxy<ICommand>.Create<EventHandler<EventArgs>>((x, handler) => WeakEventListener.SubscribeToWeakEvent(this, x, "CanExecuteChanged", handler), OnCanExecuteChanged);

			Loaded += OnLoaded;
			Unloaded += OnUnloaded;
		}

		private void OnUnloaded(object Sender, RoutedEventArgs Args)
		{
			Logs.Debug(m_Log, "OnUnloaded");

			// Subscription and binding are torn down on unload and rebuilt in OnLoaded, so a
			// reloaded button ends up in the same state.
			m_CanExecuteTracker.Unsubscribe();
			RemoveCommandBinding();
		}

		private void OnLoaded(object Sender, RoutedEventArgs Args)
		{
			Logs.Debug(m_Log, "OnLoaded");
			// The binding is applied first so that GkCommand already holds the bound command when
			// it is subscribed and evaluated.
			AddCommandBinding();
			m_CanExecuteTracker.Subscribe(GkCommand);
			UpdateCanExecute();
		}

		public bool? CanExecuteGkCommand
		{
			get
			{
				return (bool?) GetValue(CanExecuteGkCommandProperty);
			}
			private set
			{
				SetValue(CanExecuteGkCommandProperty, value);
			}
		}
		public ResCode? GkToolTip
		{
			get
			{
				return (ResCode?)GetValue(GkToolTipProperty);
			}
			private set
			{
				SetValue(GkToolTipProperty, value);
			}
		}
		public ICommand GkCommand => Command as ICommand;

		/// <summary>
		/// Keeps the button enabled whatever the command reports. ButtonBase would otherwise fold
		/// CanExecute into IsEnabled, and here availability is shown through CanExecuteGkCommand
		/// instead.
		/// </summary>
		protected override bool IsEnabledCore => true;


		public virtual bool SetFocus()
		{
			return Focus();
		}

		protected override void OnClick()
		{
			if (GkCommand != null)
			{
				if (GkToolTip.HasValue)
				{
					// The command runs only when a tooltip code is set and the Result made from it
					// converts to false; base.OnClick runs in every case.
					if (!(bool) new Result(GkToolTip.Value))
					{
						GkCommand.Execute(CommandParameter);
					}
				}
			}
			base.OnClick();
		}

		private void OnCanExecuteChanged(object Sender, EventArgs Args)
		{
			UpdateCanExecute();
		}

		private void UpdateCanExecute()
		{
			if (GkCommand == null)
			{
				CanExecuteGkCommand = null;
				GkToolTip = null;
				AutomationProperties.SetHelpText(this, CanExecuteGkCommand.ToString());
			}
			else
			{
				// With no Tip the command counts as executable and GkToolTip becomes null. With a
				// Tip, its boolean conversion decides and its inner Value becomes the tooltip
				// code.
				CanExecuteGkCommand = !GkCommand.Tip.HasValue || GkCommand.Tip.Value;
				AutomationProperties.SetHelpText(this, CanExecuteGkCommand.ToString());
				GkToolTip = !GkCommand.Tip.HasValue ? (ResCode?) null : GkCommand.Tip.Value.Value;
			}
		}

		private static void OnCommandParameterPropertyChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			GkButton button = O as GkButton;
			if (button == null)
			{
				return;
			}

			ICommand command = button.GkCommand;
			if (command == null)
			{
				return;
			}
			// A new parameter may change executability, so CanExecuteChanged is raised, which
			// reaches UpdateCanExecute through the tracker while it is subscribed.
			command.RaiseCanExecuteChanged();
		}

		private static void OnCommandChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
		{
			GkButton button = D as GkButton;
			if (button == null)
			{
				return;
			}

			button.m_CanExecuteTracker.Subscribe(button.GkCommand);
			button.UpdateCanExecute();
		}

		private void AddCommandBinding()
		{
			//Any external binding will not be overwritten
			if (LibCsControls.ValidateableControls.ValueEditor.EditorControlHelper.AlreadyBound(this, CommandProperty))
			{
				return;
			}

			if (m_CommandBinding == null)
			{
				m_CommandBinding = LibCsBaseControls.Helpers.BindingCreator.CreateBinding("Command", this, BindingMode.Default, UpdateSourceTrigger.Default, null, null, null);
			}

			SetBinding(CommandProperty, m_CommandBinding);
		}

		private void RemoveCommandBinding()
		{
			BindingExpression bindExpression = base.GetBindingExpression(CommandProperty);
			if (bindExpression == null)
			{
				return;
			}

			if (bindExpression.ParentBinding == null)
			{
				return;
			}

			// The cleared binding, whether made here or set from outside, is kept so the next
			// Loaded can apply it again.
			m_CommandBinding = bindExpression.ParentBinding;
			BindingOperations.ClearBinding(this, CommandProperty);
		}
	}
}
