/*
 * Catel view model for the main window, which hosts screen navigation. On initialization it
 * resolves the navigation service, opens the "LogViewer" screen and mirrors that screen's title
 * into its own Title through a weak subscription. It also passes the navigation service to the
 * tooltip manager. CloseModal hides the current modal screen, and closing the view model sends a
 * "ClosingApp" message through the message mediator.
 */
using System;

using Catel.Data;
using Catel.IoC;
using Catel.Messaging;
using Catel.MVVM;

using CoreCs.Containers;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;

using LibCsServices.KeyboardNavigation.HintsManager;
using LibCsServices.ScreenNavigation;

using GkLogViewLib.Screens;



namespace GkLogViewLib.ViewModels
	{
	public class MainWindowViewModel: ViewModelBase
		{
		/// <summary>
		/// Registering this as a Catel property means SetValue raises change notifications for
		/// bindings.
		/// </summary>
		public static readonly PropertyData NavigationServiceProperty = RegisterProperty<MainWindowViewModel, IScreenNavigationService>(model => model.NavigationService);
		[Model(SupportIEditableObject=false)]



		public IScreenNavigationService NavigationService
			{
			get { return GetValue<IScreenNavigationService>(NavigationServiceProperty); }
			private set { SetValue(NavigationServiceProperty, value); }
			}



		public Command CloseModal {get; private set;}

		public MainWindowViewModel ()
			:base (false, false, false)
			{
			Closed += OnClosed;

			CloseModal = new Command (() =>
				{
				// NavigationService stays null until OnInitialized runs, so running this command
				// earlier would throw.
				NavigationService.HideModal ();
				});
			}

		protected override void OnInitialized ()
			{
			NavigationService = IoC.Instance.ResolveType<IScreenNavigationService>();

			// Открываем начальный (корневой) скрин
			NavigationService.OpenNormal ("LogViewer", null);

			// Получаем доступ к заголовку скрина
			m_ScreenTitle = ((ITextTitle) NavigationService.CurrentItem.Screen.Title).Title;



			// Подписываемся на обновление данные
			this.SubscribeToWeakValueChangedEvent (m_ScreenTitle, OnTitleChangedHandler);

			// Первоначально инициализация заголовка
			RaisePropertyChanged (()=> Title);

			// Устанавливаем менеджер подсказок
			IAdorneredTooltipsManagerWithNavigation tooltipsManager = IoC.Instance.ResolveType<IAdorneredTooltipsManagerWithNavigation>();
			tooltipsManager.SetScreenNavigation (NavigationService);
			}



		private void OnTitleChangedHandler (Object Sender, EventArgs Args)
			{
			RaisePropertyChanged (()=> Title);
			}



		private void OnClosed (object Sender, ViewModelClosedEventArgs ViewModelClosedEventArgs)
			{
			var messageMediator = DependencyResolver.Resolve<IMessageMediator>();
			messageMediator.SendMessage("ClosingApp");
			}



		private IValue<string> m_ScreenTitle;
		public override string Title
			{
			get
				{
				// Until initialization the window shows an empty title.
				if (m_ScreenTitle == null)
					{
					return "";
					}
				return m_ScreenTitle.Value;
				}
			}
		}
	}
