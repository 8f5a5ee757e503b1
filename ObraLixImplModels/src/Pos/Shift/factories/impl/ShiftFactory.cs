/*
 * Builds shift-related objects by passing the given shift manager, configuration and log straight
 * into the matching implementation classes. CreateShift by index first looks the shift up in the
 * shift manager, then hands its id to the id-based overload. If no shift has that index, it logs
 * an error and returns null. The class is marked excluded from code coverage.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;
using CoreCli.Log;
using VelveTo.SalesManager.ShiftManager;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.Pos.Shift.factories;
using ObraLixImpl.Models.Pos.Shift.impl;

using System;

namespace ObraLixImpl.Models.Pos.Shift.factories.impl
{
	[ExcludeFromCodeCoverage]
	public class ShiftFactory : IShiftFactory
	{
		public IShiftOperator CreateShiftOperator(Id<CUser> UserId, IConfigurationInfoManager ConfigurationInfoManager, IGkSalesShiftManager GkSalesShiftManager)
		{
			Catel.Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
			Catel.Argument.IsNotNull("GkSalesShiftManager", GkSalesShiftManager);

			return new ShiftOperator(UserId, ConfigurationInfoManager, GkSalesShiftManager);
		}

		public IShift CreateShift(Id<CShift> ShiftId, IGkSalesShiftManager GkSalesShiftManager, ILog Log)
		{
			// The type name is fully qualified here, which avoids confusion with the Shift
			// namespace segment.
			return new ObraLixImpl.Models.Pos.Shift.impl.Shift(ShiftId, GkSalesShiftManager, Log);
		}

		public IShift CreateShift(uint Index, IGkSalesShiftManager GkSalesShiftManager, ILog Log)
		{
			Catel.Argument.IsNotNull("GkSalesShiftManager", GkSalesShiftManager);
			Catel.Argument.IsNotNull("Log", Log);

			// A missing index is reported by a null return and an error log, not by an exception.
			var gkShift = GkSalesShiftManager.GetShift(Index);
			if (gkShift == null)
			{
				Logs.Error(Log, "Factory failed to create shift - item with index {0} not found.", Index);
				return null;
			}
			return CreateShift(gkShift.GetId(), GkSalesShiftManager, Log);
		}

		public ICurrentShift CreateCurrentShift(IGkSalesShiftManager GkSalesShiftManager, IShiftFactory ShiftFactory, IConfigurationInfoManager ConfigurationInfoManager, ILog Log)
		{
			// The factory to use is passed in, so CurrentShift need not use this instance.
			return new CurrentShift(GkSalesShiftManager, ShiftFactory, ConfigurationInfoManager, Log);
		}

		public IBradetoSendQuery CreateBradetoSendQuery(Id<CShift> ShiftId, IGkSalesShiftManager GkSalesShiftManager, ILog Log)
		{
			return new BradetoSendQuery(ShiftId, GkSalesShiftManager, Log);
		}

		public IBradetoSendQuery CreateBradetoLastSendData(IGkSalesShiftManager GkSalesShiftManager, ILog Log)
		{
			return new BradetoLastSendData(GkSalesShiftManager, Log);
		}
	}
}
