/*
 * Holds one shift's open, close and first-event times and the users who worked it, read from the
 * sales shift manager. The constructor loads the times and builds the user list once. An update
 * with kind 6211 reloads only the three times, so the user list is never refreshed after
 * construction. A missing manager or shift is logged as an error and leaves everything as first
 * created.
 */
using System.Collections.ObjectModel;
using CoreCli.Log;
using VelveTo;
using VelveTo.SalesManager.ShiftManager;
using ObraLix.Models.Pos.Shift;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;

using CShiftId = CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CShift>;
using CUserId = CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser>;
using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Pos.Shift.impl
{
	internal class Shift : UpdatableModel<CShift, IGkSalesShiftManager>, IShift
	{
		readonly ILog m_Log;

		readonly ValidatableValue<System.DateTime?> m_OpenTime = new ValidatableValue<System.DateTime?>();
		readonly ValidatableValue<System.DateTime?> m_CloseTime = new ValidatableValue<System.DateTime?>();
		readonly ValidatableValue<System.DateTime?> m_FirstEventTime = new ValidatableValue<System.DateTime?>();
		readonly ObservableCollection<IClosedShiftUser> m_Users = new ObservableCollection<IClosedShiftUser>();

		public Shift(CShiftId ShiftId, IGkSalesShiftManager GkSalesShiftManager, ILog Log)
			: base(ShiftId, GkSalesShiftManager)
		{
			// No null check here; a null manager is handled by InitAll, which logs and leaves the
			// model empty.
			m_Log = Log;

			InitAll(GkSalesShiftManager);
		}

		public System.DateTime OpenTime
		{
			get { return m_OpenTime.GetVal(); }
		}

		public System.DateTime CloseTime
		{
			get { return m_CloseTime.GetVal(); }
		}

		public System.DateTime FirstEventTime
		{
			get { return m_FirstEventTime.GetVal(); }
		}

		public ObservableCollection<IClosedShiftUser> Users
		{
			get
			{
				return m_Users;
			}
		}

		#region Init

		void InitAll(IGkSalesShiftManager GkSalesShiftManager)
		{
			if (GkSalesShiftManager == null)
			{
				Logs.Error(m_Log, "GkSalesShiftManager is null");
				return;
			}

			IGkShift gkShift = GkSalesShiftManager.GetShift(Id);
			if (gkShift == null)
			{
				Logs.Error(m_Log, "Shift is null");
				return;
			}

			// Times are loaded before users, and both come from this one lookup; the user list is
			// filled nowhere else.
			UpdateAll(gkShift);
			InitUserList(gkShift);
		}

		#endregion Init

		#region Handle_ DeviceListKind

		protected override void UpdateImpl(IGkSalesShiftManager ItemSource, ItemsListChangedData UpdateData)
		{
			// The check avoids building the kind string when trace output is off.
			if (Logs.IsTrace(m_Log))
			{
				Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());
			}

			if (ItemSource == null)
			{
				Logs.Error(m_Log, "ItemsSource is null");
				return;
			}

			IGkShift gkShift = ItemSource.GetShift(Id);
			if (gkShift == null)
			{
				Logs.Error(m_Log, "Shift is null");
				return;
			}

			// Any kind other than 6211 is ignored without a log line, unlike the send query model,
			// which warns.
			switch (UpdateData.DeviceListKind)
			{
				case 6211:
					UpdateAll(gkShift);
					break;
			}
		}

		#endregion Handle_ DeviceListKind

		protected override void UpdateImpl(IGkSalesShiftManager ItemSource)
		{
		}

		void UpdateAll(IGkShift GkShift)
		{
			if (GkShift == null)
			{
				return;
			}

			// Each time is logged right after its load through its property, so the log shows the
			// value as the property reads it.
			GkShift.GetShiftFirstEventTime(m_FirstEventTime);
			Logs.Debug(m_Log, "FirstEventTime updated: {0}", FirstEventTime);

			GkShift.GetOpenTime(m_OpenTime);
			Logs.Debug(m_Log, "OpenTime updated: {0}", OpenTime);

			GkShift.GetCloseTime(m_CloseTime);
			Logs.Debug(m_Log, "CloseTime updated: {0}", CloseTime);
		}

		void InitUserList(IGkShift GkShift)
		{
			if (GkShift == null)
			{
				return;
			}

			// Operators are read by index from zero to one below the count, and a count of zero
			// leaves the list empty. For a count of 3, indexes 0, 1 and 2 are requested; a null
			// one is skipped with a warning, so the list can end up shorter than the count.
			uint oper_count = GkShift.GetShiftOperatorsCount();
			for (uint i = 0; i < oper_count; i++)
			{
				IGkUser gk_user = GkShift.GetOperator(i);
				if (gk_user == null)
				{
					Logs.Warning(m_Log, "InitUserList for non existing User {0}", i);
					continue;
				}

				AddUser(gk_user);
			}
		}

		void AddUser(IGkUser GkUser)
		{
			CUserId user_id = GkUser.GetId();
			// The id's own truth test decides validity; a user failing it is left out rather than
			// added with a bad id.
			if (!user_id)
			{
				Logs.Warning(m_Log, "AddUser(IGkUser) - not valid UserId");
				return;
			}
			string user_name = GkUser.GetName();

			// Entries are added in operator index order with no duplicate check, so a user
			// returned twice appears twice.
			m_Users.Add(new ClosedShiftUser(user_id, user_name));
		}
	}
}
