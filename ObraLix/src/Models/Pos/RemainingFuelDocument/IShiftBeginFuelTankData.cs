/*
 * Extends static fuel tank data with change notification and the tank's mass at shift begin.
 */
using CoreCs.Units.common.v2.concrete;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.RemainingFuelDocument {
	public interface IShiftBeginFuelTankData
		: IFuelTankDataStatic
		, IObservableObject {
		#region public: properties accessors api

		IMass ShiftBeginMass { get; }

		#endregion
		}
	}
