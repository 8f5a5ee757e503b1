using System;
using Catel.Data;
using ObraLix.Helpers;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCli.Log;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
	/// <summary>
	/// ViewModel для работы с элементом списка типов платежей.
	/// </summary>
	public class PayTypeListItemViewModel
		: GkViewModelBase
	{
		/// <summary>
		/// Локальный тип платежа.
		/// </summary>
		private readonly IPayType m_PayType;

		/// <summary>
		/// Конфигуратор для работы с фискальными регистраторами.
		/// </summary>
		private readonly IFiscalRegConfigurator m_FiscalRegConfigurator;

		/// <summary>
		/// Фабрика для создания команд по работе с моделью.
		/// </summary>
		private readonly IGkCommandFactory m_CommandFactory;

		/// <summary>
		/// Журнал (логгер).
		/// </summary>
		private readonly ILog m_Log;

		/// <summary>
		/// Данные для удаления типа платежа из фискального регистратора.
		/// </summary>
		private struct RemovePayTypeCommandData
		{
			/// <summary>
			/// Тип платежа.
			/// </summary>
			public IPayType PayType { get; private set; }

			/// <summary>
			/// Фискальный регистратор.
			/// </summary>
			public IFiscalReg FiscalReg { get; private set; }

			/// <summary>
			/// Конструктор.
			/// </summary>
			/// <param name="PayType">Тип платежа.</param>
			/// <param name="FiscalReg">Фискальный регистратор.</param>
			public RemovePayTypeCommandData(IPayType PayType, IFiscalReg FiscalReg) : this()
			{
				this.PayType = PayType;
				this.FiscalReg = FiscalReg;
			}
		}

		/// <summary>
		/// Маппер для отслеживания удаления фискального регистратора из конфигуратора.
		/// </summary>
		private ObservableCollectionItemIdMapper<IFiscalReg, CFiscalReg> m_FiscalRegMapper;

		/// <summary>
		/// Фискальный регистратор, к которому принадлежит данный тип платежа.
		/// </summary>
		private IFiscalReg m_FiscalReg;

		/// <summary>
		/// Помощник для получения признака возможности работы с фискальным регистратором.
		/// </summary>
		private ItemCanEditHelper m_FiscalRegCanEditHelper;

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="PayType">Тип платежа.</param>
		/// <param name="ValueEditorFactory">Фабрика для создания редактора с проверкой значения.</param>
		/// <param name="FiscalRegConfigurator">Конфигуратор для работы с фискальными регистраторами.</param>
		/// <param name="CommandFactory">Фабрика для создания команд по работе с моделью.</param>
		/// <param name="Log">Журнал (логгер).</param>
		/// <exception cref="ArgumentNullException">Если PayType равен null.</exception>
		/// <exception cref="ArgumentNullException">Если ValueEditorFactory равен null.</exception>
		/// <exception cref="ArgumentNullException">Если FiscalRegConfigurator равен null.</exception>
		/// <exception cref="ArgumentNullException">Если Log равен null.</exception>
		/// <exception cref="ArgumentNullException">Если CommandFactory равен null.</exception>
		public PayTypeListItemViewModel(IPayType PayType,
										IValueEditorFactory ValueEditorFactory,
										IFiscalRegConfigurator FiscalRegConfigurator,
										IGkCommandFactory CommandFactory,
										ILog Log)
		{
			Catel.Argument.IsNotNull("PayType", PayType);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Catel.Argument.IsNotNull("FiscalRegConfigurator", FiscalRegConfigurator);
			Catel.Argument.IsNotNull("Log", Log);
			Catel.Argument.IsNotNull("CommandFactory", CommandFactory);

			m_PayType = PayType;
			m_FiscalRegConfigurator = FiscalRegConfigurator;
			m_CommandFactory = CommandFactory;
			m_Log = Log;

			Name = ValueEditorFactory.Create(PayType.Name, PayType.SetName, "PayType_SetName").Async().Build();
			IsCash = ValueEditorFactory.Create(PayType.IsCash, PayType.SetIsCash, "PayType_SetIsCash").Async().Build();

			RegisterDisposable(m_FiscalRegMapper = new ObservableCollectionItemIdMapper<IFiscalReg, CFiscalReg>(m_PayType.Id, NullFiscalReg.Instance, SetFiscalReg, m_FiscalRegConfigurator.Items));
		}

		/// <summary>
		/// Числовой идентификатор типа платежа.
		/// </summary>
		public IValue<Num<CFrPayType>> Number { get { return m_PayType.Number; } }

		/// <summary>
		/// Наименование типа платежа.
		/// </summary>
		public IValueEditor<string> Name { get; private set; }

		/// <summary>
		/// Тип платежа: true - наличные, false - безналичные против чека, null - безналичные без бланка строгой отчетности.
		/// </summary>
		public IValueEditor<bool?> IsCash { get; private set; }

		/// <summary>
		/// Тип платежа.
		/// </summary>
		public IPayType PayType { get { return m_PayType; } }

		/// <summary>
		/// Устанавливает фискальный регистратор, к которому принадлежит данный тип платежа.
		/// </summary>
		/// <param name="FiscalReg">Фискальный регистратор.</param>
		private void SetFiscalReg(IFiscalReg FiscalReg)
		{
			m_FiscalReg = FiscalReg;

			DestroyDisposable(m_FiscalRegCanEditHelper);
			RegisterDisposable(m_FiscalRegCanEditHelper = new ItemCanEditHelper(FiscalReg, m_FiscalRegConfigurator, m_Log));
		}
	}
}
