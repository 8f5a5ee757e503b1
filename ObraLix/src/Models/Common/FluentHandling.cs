using System;
using CoreCli;

namespace ObraLix.Models.Common
{
	/// <summary>
	/// What to do when a mapped item comes to an end, one handler per fate, each set by a chained call:
	/// new FluentHandling&lt;IBasket&gt;().OnDeleted(Handler).OnArchived(Handler).OnAborted(Handler).
	/// An item that is archived or aborted leaves its manager as a deleted one does: IManager reports
	/// all three as Deleted and cannot tell them apart, so ManagerBasedItemMapper calls Ended.
	/// </summary>
	public class FluentHandling<TItem>
	{
		private Func<Result> m_OnDeleted;
		private Func<Result> m_OnArchived;
		private Func<Result> m_OnAborted;

		public FluentHandling<TItem> OnDeleted(Func<Result> Handler)
		{
			m_OnDeleted = Handler;
			return this;
		}

		public FluentHandling<TItem> OnArchived(Func<Result> Handler)
		{
			m_OnArchived = Handler;
			return this;
		}

		public FluentHandling<TItem> OnAborted(Func<Result> Handler)
		{
			m_OnAborted = Handler;
			return this;
		}

		/// <summary>Runs the OnDeleted handler, else the OnArchived one, else the OnAborted one; Ok when none is set.</summary>
		public Result Ended()
		{
			Func<Result> handler = m_OnDeleted ?? m_OnArchived ?? m_OnAborted;
			return handler != null ? handler() : ResCode.Ok;
		}
	}
}
