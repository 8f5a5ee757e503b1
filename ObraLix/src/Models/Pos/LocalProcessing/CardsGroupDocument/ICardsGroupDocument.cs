using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.Units.common.v2.concrete;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories;
using LibCommonCs.Observable;
using VelveTo;

namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument
{
    /// <summary>
    /// Документ.
    /// </summary>
    public interface ICardsGroupDocument:
        IDocument
    {
        /// <summary>
        /// Группы.
        /// </summary>
        ObservableCollection<IDocCardsGroup> DocCardsGroups { get; }

		/// <summary>
		/// Создать новую группу карт.
        /// Если доступы не исчерпаны, то код новой группы должен быть присвоен вновь созданному элементу
        /// корневого неймспейса НСИ.
		/// </summary>
        /// <param name="RowId">Код созданной группы карт.</param>
		/// <returns>Код ошибки.</returns>
        Result CreateNewGroup(out Id<CMisc> RowId);

		/// <summary>
		/// Удалить группу карт.
		/// </summary>
		/// <param name="RowId">Код группы карт..</param>
		/// <returns>Код ошибки.</returns>
		Result RemoveGroup(Id<CMisc> RowId);
    }//ICardsGroupDocument
}//ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument
