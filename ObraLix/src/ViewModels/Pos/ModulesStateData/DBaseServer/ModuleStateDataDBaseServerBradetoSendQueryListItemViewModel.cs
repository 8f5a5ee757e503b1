using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Shift;
using ObraLix.ViewModels.Pos.Common;

namespace ObraLix.ViewModels.Pos.ModulesStateData.DBaseServer
{
	/// <summary>
	///   Представляет элемент ViewModel списка фаилов выгрузок ожидающих результат опроса
	/// </summary>
	public class ModuleStateDataDBaseServerBradetoSendQueryListItemViewModel : GkViewModelBase
	{
		/// <summary>
		///   Выгрузка
		/// </summary>
		private readonly IBradetoSendQuery m_BradetoSendQuery;
		/// <summary>
		///   Менеджер смен
		/// </summary>
		private readonly IShiftManager m_ShiftManager;
		/// <summary>
		///   Журнал
		/// </summary>
		private readonly ILog m_Log;
		/// <summary>
		///   Объединитель смен
		/// </summary>
		private readonly ShiftMerger m_ShftMerger;
		/// <summary>
		///   Данные первой смены в устройстве смены, чей ID равен ID выгрузки
		/// </summary>
		private readonly IShiftData m_ShiftData;
		/// <summary>
		///   Статус элемента
		/// </summary>
		private TBradetoSendItemStatus m_BradetoSendItemStatus;
		/// <summary>
		///   Готов ли результат выгрузки
		/// </summary>
		private bool m_IsResultReady;
		/// <summary>
		///   Готов ли код выполнения
		/// </summary>
		private bool m_IsGnuResReady;


		public ModuleStateDataDBaseServerBradetoSendQueryListItemViewModel(IBradetoSendQuery BradetoSendQuery, IShiftManager ShiftManager, ILog Log)
		{
			Catel.Argument.IsNotNull("BradetoSendQuery", BradetoSendQuery);
			Catel.Argument.IsNotNull("ShiftManager", ShiftManager);

			m_Log = base.CreateLog(Log);
			m_BradetoSendQuery = BradetoSendQuery;
			m_ShiftManager = ShiftManager;

			m_ShftMerger = new ShiftMerger(m_ShiftManager, m_DisposeHelper, m_Log);
			m_ShiftData = FindShiftData();
			RegisterDisposable(m_ShiftData);

			Init();
		}

		/// <summary>
		///   Время открытия смены
		/// </summary>
		public IValue<DateTime?> OpenTime
		{
			get { return m_ShiftData.OpenTime; }
		}

		/// <summary>
		///   ФИО пользователей смены в виде строки
		/// </summary>
		public ObservableCollection<IValue<string>> DisplayNames
		{
			get { return m_ShiftData.DisplayNames; }
		}

		/// <summary>
		///   Результат последней выгрузки
		/// </summary>
		public IValue<Result?> LastSendResult
		{
			get { return m_BradetoSendQuery.LastSendResult; }
		}

		/// <summary>
		///   Код ошибки
		/// </summary>
		public IValue<VelveTo.SalesManager.ShiftManager.TGkUploadErrorCodes?> BradetoErrorCode
		{
			get { return m_BradetoSendQuery.BradetoErrorCode; }
		}

		/// <summary>
		///   Ответ сервера
		/// </summary>
		public IValue<string> BradetoResponse
		{
			get { return m_BradetoSendQuery.BradetoResponse; }
		}

		/// <summary>
		///   Статус элемента
		/// </summary>
		public TBradetoSendItemStatus BradetoSendItemStatus
		{
			get { return m_BradetoSendItemStatus; }
		}

		/// <summary>
		///   Готов ли результат выгрузки
		/// </summary>
		public bool IsResultReady
		{
			get { return m_IsResultReady; }
		}

		/// <summary>
		///   Готов ли код выполнения
		/// </summary>
		public bool IsGnuResReady
		{
			get { return m_IsGnuResReady; }
		}

		/// <summary>
		///   Инициализация
		/// </summary>
		private void Init()
		{
			m_BradetoSendQuery.IsSendStatusPending.ValueChanged += IsSendStatusPendingChanged;
			m_BradetoSendQuery.IsSendStatusSendComplete.ValueChanged += IsSendStatusSendCompleteChanged;
			m_BradetoSendQuery.IsSendStatusAborted.ValueChanged += IsSendStatusAbortedChanged;
			m_BradetoSendQuery.LastSendResult.ValueChanged += LastSendResultChanged;
			m_BradetoSendQuery.BradetoErrorCode.ValueChanged += BradetoErrorCodeChanged;
			UpdateBradetoSendItemStatus();
			UpdateIsResultReady();
			UpdateIsGnuResReady();
		}

		#region Overrides of GkViewModelBase

		/// <summary>
		///   Освобождает ресурсы модели.
		/// </summary>
		/// <param name="Result">Result of closing the model.</param>
		protected override void OnClosed(bool? Result)
		{
			m_ShftMerger.OnClosed();

			m_BradetoSendQuery.IsSendStatusPending.ValueChanged -= IsSendStatusPendingChanged;
			m_BradetoSendQuery.IsSendStatusSendComplete.ValueChanged -= IsSendStatusSendCompleteChanged;
			m_BradetoSendQuery.IsSendStatusAborted.ValueChanged -= IsSendStatusAbortedChanged;
			m_BradetoSendQuery.LastSendResult.ValueChanged -= LastSendResultChanged;
			m_BradetoSendQuery.BradetoErrorCode.ValueChanged -= BradetoErrorCodeChanged;
			base.OnClosed(Result);
		}

		#endregion

		/// <summary>
		///   Находит данные первой смены в устройстве смены, чей ID равен ID выгрузки
		/// </summary>
		/// <returns>Данные первой смены в устройстве смены, чей ID равен ID выгрузки</returns>
		private IShiftData FindShiftData()
		{
			foreach (var shiftData in m_ShftMerger.Merger)
			{
				if (shiftData.ShiftId.Equals(m_BradetoSendQuery.Id)) return shiftData;
			}

			return new ShiftData(new Id<CShift>());
		}

		/// <summary>
		///   Срабатывает когда статус выгрузки Ожидающая изменился
		/// </summary>
		/// <param name="Sender">Источник вызова</param>
		/// <param name="E">Параметры вызова</param>
		private void IsSendStatusPendingChanged(object Sender, EventArgs E)
		{
			UpdateBradetoSendItemStatus();
			UpdateIsResultReady();
			UpdateIsGnuResReady();
		}

		/// <summary>
		///   Срабатывает когда статус выгрузки Отослана полностью изменился
		/// </summary>
		/// <param name="Sender">Источник вызова</param>
		/// <param name="E">Параметры вызова</param>
		private void IsSendStatusSendCompleteChanged(object Sender, EventArgs E)
		{
			UpdateBradetoSendItemStatus();
			UpdateIsResultReady();
			UpdateIsGnuResReady();
		}

		/// <summary>
		///   Срабатывает когда статус выгрузки Прервана изменился
		/// </summary>
		/// <param name="Sender">Источник вызова</param>
		/// <param name="E">Параметры вызова</param>
		private void IsSendStatusAbortedChanged(object Sender, EventArgs E)
		{
			UpdateBradetoSendItemStatus();
			UpdateIsResultReady();
			UpdateIsGnuResReady();
		}

		/// <summary>
		///   Срабатывает когда результат последней выгрузки изменился
		/// </summary>
		/// <param name="Sender">Источник вызова</param>
		/// <param name="E">Параметры вызова</param>
		private void LastSendResultChanged(object Sender, EventArgs E)
		{
			UpdateIsResultReady();
			UpdateIsGnuResReady();
		}

		/// <summary>
		///   Срабатывает когда код ошибки изменился
		/// </summary>
		/// <param name="Sender">Источник вызова</param>
		/// <param name="E">Параметры вызова</param>
		private void BradetoErrorCodeChanged(object Sender, EventArgs E)
		{
			UpdateIsGnuResReady();
		}

		/// <summary>
		///   Обновляет статус элемента и уведомляет о его изменении
		/// </summary>
		private void UpdateBradetoSendItemStatus()
		{
			var status = m_BradetoSendItemStatus;
			m_BradetoSendItemStatus = CalcBradetoSendItemStatus();
			if (status != m_BradetoSendItemStatus) RaisePropertyChanged("BradetoSendItemStatus");
		}

		/// <summary>
		///   Рассчитывает статус элемента
		/// </summary>
		/// <returns>Статус элемента</returns>
		private TBradetoSendItemStatus CalcBradetoSendItemStatus()
		{
			if (m_BradetoSendQuery.IsSendStatusAborted.GetVal()) return TBradetoSendItemStatus.Aborted;
			if (m_BradetoSendQuery.IsSendStatusSendComplete.GetVal()) return TBradetoSendItemStatus.SendComplete;
			if (m_BradetoSendQuery.IsSendStatusPending.GetVal()) return TBradetoSendItemStatus.Pending;
			return TBradetoSendItemStatus.Undefined;
		}

		/// <summary>
		///   Обновляет, готов ли результат выгрузки, и уведомляет о его изменении
		/// </summary>
		private void UpdateIsResultReady()
		{
			var isResultReady = m_IsResultReady;
			m_IsResultReady = CalcIsResultReady();
			if (isResultReady != m_IsResultReady) RaisePropertyChanged("IsResultReady");
		}

		/// <summary>
		/// Рассчитывает, готов ли результат выгрузки
		/// </summary>
		private bool CalcIsResultReady()
		{
			if (m_BradetoSendItemStatus == TBradetoSendItemStatus.SendComplete) return true;
			if (m_BradetoSendItemStatus == TBradetoSendItemStatus.Aborted) return true;
			if (m_BradetoSendQuery.LastSendResult.Value != null)
			{
				if (m_BradetoSendQuery.LastSendResult.Value.Value != ResCode.PeriodEndPointsIdenticalTrue) return true;
			}

			return false;
		}

		/// <summary>
		///   Обновляет, готов ли код выполнения, и уведомляет о его изменении
		/// </summary>
		private void UpdateIsGnuResReady()
		{
			var isGnuResReady = m_IsGnuResReady;
			m_IsGnuResReady = CalcIsGnuResReady();
			if (isGnuResReady != m_IsGnuResReady) RaisePropertyChanged("IsGnuResReady");
		}

		/// <summary>
		///   Рассчитывает, готов ли код выполнения
		/// </summary>
		private bool CalcIsGnuResReady()
		{
			if (!IsResultReady) return false;
			if (m_BradetoSendQuery.BradetoErrorCode.Value == null) return false;
			if (m_BradetoSendQuery.BradetoErrorCode.Value.Value == VelveTo.SalesManager.ShiftManager.TGkUploadErrorCodes.SkvOk) return false;
			return true;
		}
	}
}
