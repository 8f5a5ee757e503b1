using System;
using System.Collections.ObjectModel;

using CoreCs.BaseTypes;

using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager.factories;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	/// интерфейс предоставляет данные актуальные для построение дерева источников. Систочники группируются по наличию и
	/// отсутствию в блоках лога
	/// Дерево источников предоставляется для ветвления источников.
	/// Пример: если несколько источников для обозначений модулей, то можно разбить их на группы по признаку того
	/// из какого он блока лога, можно поместить их в пары, кластеры и т.п.
	public interface ISourcersProvider
	{
        ObservableCollection<ISourcer>      Sourcers                    { get; }

		ISourcersTree				        SourcersTree		        { get; }

		int					                ApplySourcerTemplate	    ( ISourcersTemplateParams SourcersParams );


        event EventHandler<SourcersAddedArgs>   SourcersAdded;
        event EventHandler<SourcersRemovedArgs> SourcersRemoved;
	}
}
