using System.Collections.ObjectModel;
using VelveTo.Configurator;
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using CoreCs.Values.common.Value;


namespace ObraLix.Models.Configuration.TradeDisplay
{
	public class NullTradeDisplay : NullConfiguratorModelBase<CTradeDisplay>,
	ITradeDisplay
	{
		#region Свойства

		/// <summary>
		/// Статический эксземпляр
		/// </summary>
		public static ITradeDisplay Instance
		{
			get;
			private set;
		}

		#endregion

		#region Конструкторы, Деструкторы, Финализаторы

		/// <summary>
		/// Статический конструктор
		/// </summary>
		static NullTradeDisplay()
		{
			m_Protocol = new ValidatableValue<TTradeDisplayProtocols?>();
			m_Params = new DispatcherEditableValue<IParams>();
			m_AppropriateProtocols = new 
				ObservableCollection<TTradeDisplayProtocols?>();
			Instance = new NullTradeDisplay();
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public NullTradeDisplay()
		{
		}

		#endregion

		#region Методы

		/// <summary>
		/// Устанавливает номер
		/// </summary>
		/// <param name="Num">Номер</param>
		/// <returns>Результат</returns>
		public Result SetNum(Num<CTradeDisplay> Num)
		{
			return ResCode.NoLongerEditable;
		}

		/// <summary>
		/// Устанавливает протокол
		/// </summary>
		/// <param name="Protocol">Протокол</param>
		/// <returns>Результат</returns>
		public Result SetProtocol(TTradeDisplayProtocols? Protocol)
		{
			return ResCode.NoLongerEditable;
		}

		/// <summary>
		/// Устанавливает номер COM-порта
		/// </summary>
		/// <param name="ComPortNumber">Номер COM-порта</param>
		/// <returns>Результат</returns>
		public Result SetComPortNumber(uint? ComPortNumber)
		{
			return ResCode.NoLongerEditable;
		}

		/// <summary>
		/// Устанавливает скорость обмена COM-порта
		/// </summary>
		/// <param name="ComPortBaudRate">Скорость обмена COM-порта</param>
		/// <returns>Результат</returns>
		public Result SetComPortBaudRate(uint? ComPortBaudRate)
		{
			return ResCode.NoLongerEditable;
		}

		/// <summary>
		/// Устанавливает идентификатор модуля
		/// </summary>
		/// <param name="ModuleId">Идентификатор модуля</param>
		/// <returns>Результат</returns>
		public Result SetModuleId(Id<CModule> ModuleId)
		{
			return ResCode.NoLongerEditable;
		}

		/// <summary>
		/// Устанавливает пользовательский комментарий
		/// </summary>
		/// <param name="UserComment">Пользовательский комментарий</param>
		/// <returns>Результат</returns>
		public Result SetUserComment(string UserComment)
		{
			return ResCode.NoLongerEditable;
		}

		/// <summary>
		/// Устанавливает текст для теста
		/// </summary>
		/// <param name="TestText">Текст для теста</param>
		/// <returns>Результат</returns>
		public Result SetTestText(string TestText)
		{
			return ResCode.NoLongerEditable;
		}

		/// <summary>
		/// Запустить проверку состояния устройства.
		/// </summary>
		/// <returns>Результат</returns>
		public Result CheckDeviceState()
		{
			return ResCode.NoLongerEditable;
		}

		/// <summary>
		/// Остановить проверку состояния устройства.
		/// </summary>
		/// <returns>Результат</returns>
		public Result StopCheckingDeviceState()
		{
			return ResCode.NoLongerEditable;
		}

		#endregion

		#region Поля

		private static readonly IValidatableValue<TTradeDisplayProtocols?> 
			m_Protocol;

		private static readonly IValue<IParams> m_Params;

		private static readonly ObservableCollection<TTradeDisplayProtocols?> 
			m_AppropriateProtocols;

		#endregion

		#region Свойства

		/// <summary>
		/// Результат текущей проверки
		/// </summary>
		public IValue<Result?> CurrentCheckState
		{
			get
			{
				return m_ValueNullableResult;
			}
		}

		/// <summary>
		/// Выполняется ли проверка
		/// </summary>
		public IValue<bool?> IsCheckRunning
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		/// <summary>
		/// Можно ли запустить проверку
		/// </summary>
		public IValue<bool?> CanStartCheck
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		/// <summary>
		/// Номер
		/// </summary>
		public IValidatableValue<Num<CTradeDisplay>> Num
		{
			get
			{
				return m_ValueTradeDisplayNum;
			}
		}

		/// <summary>
		/// Протокол
		/// </summary>
		public IValidatableValue<TTradeDisplayProtocols?> Protocol
		{
			get
			{
				return m_Protocol;
			}
		}

		/// <summary>
		/// Номер COM-порта
		/// </summary>
		public IValidatableValue<uint?> ComPortNumber
		{
			get
			{
				return m_ValueNullableUint;
			}
		}

		/// <summary>
		/// Скорость обмена COM-порта
		/// </summary>
		public IValidatableValue<uint?> ComPortBaudRate
		{
			get
			{
				return m_ValueNullableUint;
			}
		}

		/// <summary>
		/// Идентификатор модуля
		/// </summary>
		public IValidatableValue<Id<CModule>> ModuleId
		{
			get
			{
				return m_ValueModuleId;
			}
		}

		/// <summary>
		/// Пользовательский комментарий
		/// </summary>
		public IValidatableValue<string> UserComment
		{
			get
			{
				return m_ValueStringEmpty;
			}
		}

		/// <summary>
		/// Текст для теста
		/// </summary>
		public IValidatableValue<string> TestString
		{
			get
			{
				return m_ValueStringEmpty;
			}
		}

		/// <summary>
		/// Отображается ли тестовая строка
		/// </summary>
		public IValidatableValue<bool?> IsTestStringDisplayed
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		/// <summary>
		/// Параметры
		/// </summary>
		public IValue<IParams> Params
		{
			get
			{
				return m_Params;
			}
		}

		/// <summary>
		/// Доступные значения для поля "Номер модуля"
		/// </summary>
		public ObservableCollection<Id<CModule>> AppropriateModuleIds
		{
			get
			{
				return m_ListModuleId;
			}
		}

		/// <summary>
		/// Доступные значения для поля "Протокол"
		/// </summary>
		public ObservableCollection<TTradeDisplayProtocols?> 
			AppropriateProtocols
		{
			get
			{
				return m_AppropriateProtocols;
			}
		}

		/// <summary>
		/// Доступные скорости обмена в бодах
		/// </summary>
		public ObservableCollection<uint?> AllowedBaudRates
		{
			get
			{
				return m_ListNullableUint;
			}
		}

		#endregion
	}
}
