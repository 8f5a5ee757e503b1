/*
 * Read-only adapter over a fuel kind: Id, ShortName and Color are not copied, and each read goes
 * to the wrapped kind at call time.
 */
using System.Windows.Media;
using Catel;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Fuel;

namespace ObraLix.ViewModels.Pos.FuelIncomes {

	public class FuelKindData : IFuelKindData {
		
		private readonly IFuelKind m_FuelKind;

		public FuelKindData(IFuelKind FuelKind) {
			Argument.IsNotNull("FuelKind", FuelKind);
			m_FuelKind = FuelKind;
		}

		public Id<CFuelKind> Id {
			get { return m_FuelKind.Id; }
		}

		public string ShortName {
			get { return m_FuelKind.ShortName; }
		}

		public Color Color {
			get { return m_FuelKind.Color; }
		}

	}

}
