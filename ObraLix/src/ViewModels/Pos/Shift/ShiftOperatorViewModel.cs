namespace ObraLix.ViewModels.Pos.Shift
{

	using Catel;
	using CoreCs.Builders;
	using CoreCs.Values.common.Value;
	using CoreCs.Values.common.ValueEditor;
	using CoreCli;
	using ObraLix.Models.Pos.Shift;
	using ObraLix.Models.Sys;
	using ObraLix.Services.GkStatus;
	using ObraLix.ViewModels.Commands;
	using ObraLix.ViewModels.Commands.factories;
	using ObraLix.ViewModels.Helpers.impl;
	using LibCommonCs.Values.ValueEditor.factories;
	using LibCsServices.ScreenNavigation;
	using System;

	/// <summary>
	/// ViewModel представляющая оператора смены
	/// </summary>
	public class ShiftOperatorViewModel : GkViewModelBase
	{
		private readonly IGkCommandFactory m_CommandFactory;
		private readonly IShiftManager m_ShiftManager;

		//Атрибуты обновляемые при изменениях внутри модели
		private IValue<string> m_DisplayName;

		private readonly IShiftOperator m_ShiftOperator;

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="ShiftOperator">Оператор смены</param>
		/// <param name="ShiftManager">Диспетчер смен</param>
		/// <param name="CommandFactory">Фабрика комманд</param>
		/// <param name="EditorWithStatusFactory">Фабрика редакторов значений со статусом</param>
		/// <exception cref="ArgumentNullException">Если ShiftOperator == null</exception>
		/// <exception cref="ArgumentNullException">Если ShiftManager == null</exception>
		/// <exception cref="ArgumentNullException">Если CommandFactory == null</exception>
		/// <exception cref="ArgumentNullException">Если ShiftOperator.Status == null</exception>
		public ShiftOperatorViewModel(
				IShiftOperator ShiftOperator,
				IShiftManager ShiftManager,
				IGkCommandFactory CommandFactory,
				IGkValueEditorFactory EditorWithStatusFactory
			)
		{
			Argument.IsNotNull("ShiftOperator", ShiftOperator);
			Argument.IsNotNull("ShiftManager", ShiftManager);
			Argument.IsNotNull("CommandFactory", CommandFactory);
			Argument.IsNotNull("ShiftOperator.Status", ShiftOperator.Status);

			m_ShiftOperator = ShiftOperator;
			m_DisplayName = ShiftOperator.Operator.GetVal().FullName;
			m_ShiftManager = ShiftManager;
			m_CommandFactory = CommandFactory;

			//Создать редакторы значений с функцией передачи результата и статусом
			IsOperatorInShift = EditorWithStatusFactory.Create(m_ShiftOperator.Status.IsOperatorInShift,
				               IsInShift => IsInShift ? m_ShiftOperator.AddToShift() : m_ShiftOperator.RemoveFromShift(), "ChangeOperatorIsInShift")
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ShiftOperator_ChangeIsInShift, Result))
				.Async().Build();
			m_ShiftOperator.Operator.ValueChanged += OnOperatorChanged;
		}

		//----------------------------КОНТЕКСТ ПРЕДСТАВЛЕНИЯ----------------------------

		/// <summary>
		/// Отображаемое имя профиля
		/// Динамическое свойство
		/// </summary>
		public IValue<string> DisplayName { get { return m_DisplayName; } }

		/// <summary>
		/// Выключен/включен (true/false)
		/// </summary>
		public IValueEditor<bool> IsOperatorInShift { get; private set; }

		#region ction обработчики

		/// <summary>
		/// Обработчик изменения профиля
		/// </summary>
		/// <param name="Sender">Источник сообщения</param>
		/// <param name="Args">Параметры сообщения</param>
		private void OnOperatorChanged(object Sender, EventArgs Args)
		{
			m_DisplayName = m_ShiftOperator.Operator.GetVal().FullName;
			RaisePropertyChanged("DisplayName");
		}

		#endregion

		/// <summary>
		/// Вызывается, когда окно закрыто
		/// </summary>
		/// <param name="result">The result</param>
		protected override void OnClosed(bool? result)
		{
			m_ShiftOperator.Operator.ValueChanged -= OnOperatorChanged;
			base.OnClosed(result);
		}
	}
}
