/*
 * Declares the remaining-fuel document: a document that is also updatable from a CDocument,
 * exposing fuel tank data as an observable collection, two nullable flags, a validatable comment,
 * and setters that report a Result.
 */
using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using CoreCli;

using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.RemainingFuelDocument {
	public interface IRemainingFuelDocument
		: IDocument
		, IUpdatableModel<CDocument> {
		#region public: navigation api
		ObservableCollection<IFuelTankData> FuelTanks { get; }

		#endregion

		#region public: properties accessors api

		IValue<bool?> IsCanAdjustByJournal { get; }

		IValue<bool?> IsCanUpdateByLevelMeters { get; }

		IValidatableValue<string> Comment { get; }

		#endregion

		#region public: methods api

		Result SetDocumentFuelTankDataAdjustByJournal();

		Result SetDocumentFuelTankDataUpdateByLevelMeters();

		Result SetComment(string Comment);

		#endregion
		}
	}
