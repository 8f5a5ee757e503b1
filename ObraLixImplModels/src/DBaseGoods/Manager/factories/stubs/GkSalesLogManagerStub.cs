/*
 * Sales log manager with no data: both counts are zero and GetItems returns a new empty list for
 * any offset and count.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using VelveTo.Office.Goods.Logs;
using CoreCli;
using LibCoreCli;

namespace ObraLixImpl.Models.DBaseGoods.Manager.factories.stubs
{
	[ExcludeFromCodeCoverage]
	internal class GkSalesLogManagerStub : IGkSalesLogManager
	{
		public uint GetItemsCount()
		{
			return 0;
		}

		public uint GetTotalItemsCount()
		{
			return 0;
		}

		public List<IGkSalesLogRecord> GetItems(uint Offset, uint Count)
		{
			return new List<IGkSalesLogRecord>();
		}

		/// <summary>
		/// The Get methods never write to the supplied updatable value, so it keeps whatever it
		/// held before.
		/// </summary>
		public void GetFilter (IUpdatableValue<string> Value)
		{
		}

		/// <summary>
		/// Every setter refuses the change with VALUE_SET_NO_GK_SERVICE and does not store the
		/// value.
		/// </summary>
		public Result SetFilter (string Value)
		{
			return ResCode.VALUE_SET_NO_GK_SERVICE;
		}

		public void GetFromTime (IUpdatableValue<DateTime?> Value)
		{
		}

		public Result SetFromTime (DateTime Value)
		{
			return ResCode.VALUE_SET_NO_GK_SERVICE;
		}

		public void GetToTime (IUpdatableValue<DateTime?> Value)
		{
		}

		public Result SetToTime (DateTime Value)
		{
			return ResCode.VALUE_SET_NO_GK_SERVICE;
		}
	}
}
