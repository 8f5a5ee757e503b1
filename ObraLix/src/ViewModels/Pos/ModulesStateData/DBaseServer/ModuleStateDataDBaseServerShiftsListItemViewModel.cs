/*
 * Wraps a single shift as a list item, exposing its open time and a collection of user display
 * names that follows the shift's Users. The name collection is built once, when the object is
 * constructed, by mapping each user to a string value.
 */
using System;
using System.Collections.ObjectModel;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Shift;
using ObraLix.ViewModels.Pos.Common;

namespace ObraLix.ViewModels.Pos.ModulesStateData.DBaseServer
{
	/// <summary>
	///   Представляет элемент ViewModel списка смен
	/// </summary>
	public class ModuleStateDataDBaseServerShiftsListItemViewModel : GkViewModelBase
	{
		/// <summary>
		///   Смена
		/// </summary>
		private readonly IShift m_Shift;

		public ModuleStateDataDBaseServerShiftsListItemViewModel(IShift Shift)
		{
			// Rejects a null shift up front, since OpenTime and Init dereference it.
			Catel.Argument.IsNotNull("Shift", Shift);

			m_Shift = Shift;
			Init();
		}

		/// <summary>
		///   Время открытия смены
		/// </summary>
		public DateTime OpenTime { get { return m_Shift.OpenTime; } }

		/// <summary>
		///   Отображаемые имена пользователей
		/// </summary>
		public ObservableCollection<IValue<string>> DisplayNames { get; private set; }

		/// <summary>
		///   Инициализация
		/// </summary>
		private void Init()
		{
			// Each IClosedShiftUser is turned into a display value by CreateUserName. The mapper
			// is registered so it is disposed along with this view model.
			var displayNames = new ObservableCollectionMapper<IValue<string>, IClosedShiftUser>(m_Shift.Users, CreateUserName, null, false);
			RegisterDisposable(displayNames);
			DisplayNames = displayNames;
			// DisplayNames is an auto-property with no change notification, so the change is
			// raised by hand.
			RaisePropertyChanged("DisplayNames");
		}

		private IValue<string> CreateUserName(IClosedShiftUser ClosedShiftUser)
		{
			// A null user entry yields an empty name instead of an exception.
			if (ClosedShiftUser == null) return new DispatcherEditableValue<string>("");
			return new DispatcherEditableValue<string>(ClosedShiftUser.UserName);
		}
	}
}
