/*
 * Implements the sales-log manager with no records and no working filter. Both counts are 0, and
 * every page is a new empty list. The three getters leave the passed IUpdatableValue untouched,
 * and each setter returns the same fixed result code without storing anything.
 */
using System;
using System.Collections.Generic;

using CoreCli;

using VelveTo.Configurator;
using VelveTo.Office.Goods.Logs;

using LibCoreCli;

namespace ObraLix.Models.DBaseGoods.Manager.factories.stubs {
	internal class GkSalesLogManagerStub : IGkSalesLogManager {
		public uint GetItemsCount() {
			return 0;
		}

		public uint GetTotalItemsCount() {
			return 0;
		}

		public List<IGkSalesLogRecord> GetItems(uint Offset, uint Count) {
			return new List<IGkSalesLogRecord>();
		}

		public void GetFilter(IUpdatableValue<string> Value) {
		}

		/// <summary>
		/// The filter text is ignored, and SetFromTime and SetToTime behave the same way with their
		/// dates.
		/// </summary>
		public Result SetFilter(string Value) {
			return unchecked((ResCode)0xE4010001);
		}

		public void GetFromTime(IUpdatableValue<DateTime?> Value) {
		}

		public Result SetFromTime(DateTime Value) {
			return unchecked((ResCode)0xE4010001);
		}

		public void GetToTime(IUpdatableValue<DateTime?> Value) {
		}

		public Result SetToTime(DateTime Value) {
			return unchecked((ResCode)0xE4010001);
		}
	}
}
