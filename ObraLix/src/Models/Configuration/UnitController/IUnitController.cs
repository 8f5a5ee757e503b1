/*
 * Declares the configurator contract for CUnitController. Kind, name and the two cheque fields are
 * read as validatable values, and each is written through its own Set method that returns a
 * Result. The allowed kinds are exposed as an observable collection.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Models.Configuration.UnitController.factories;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Result = CoreCli.Result;

namespace ObraLix.Models.Configuration.UnitController {
	public interface IUnitController : IConfiguratorModel<CoreCs.BaseTypes.CUnitController>, IUpdatableModel<CoreCs.BaseTypes.CUnitController> {
		#region Свойства
		#region IValue
		IValidatableValue<TUnitControllerKind?> UnitControllerKind { get; }
		IValidatableValue<string> Name { get; }
		IValidatableValue<string> ChequeName { get; }
		IValidatableValue<string> ChequeInn { get; }
		/// <summary>
		/// Params is a plain IValue rather than an IValidatableValue, and this interface has no Set
		/// method for it, so callers can only read it here.
		/// </summary>
		IValue<IParams> Params { get; }
		#endregion

		#region AppropriateValues
		ObservableCollection<TUnitControllerKind?> AppropriateUnitControllerKinds { get; }
		#endregion
		#endregion

		#region Методы
		#region IValue
		Result SetUnitControllerKind( TUnitControllerKind? UnitControllerKind );
		Result SetName( string Name );
		Result SetChequeName( string ChequeName );
		Result SetChequeInn( string ChequeInn );
		#endregion
		#endregion
	}
}
