/*
 * Non-generic selectable-items view: a Catel model that is editable, supports fallback and reports
 * IsExecuting.
 */
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;

namespace CoreCs.Collections
{
	public interface IItemsCollectionView : IModel, ICanEditable, ICanFallback
	{
		bool IsExecuting { get; }
	}
}
