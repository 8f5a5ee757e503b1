/*
 * Binds one fuel kind to a server purse; entries of this type fill
 * IPetrolPlusParams.FuelKindToPurseBindings, and each entry changes only through
 * SetFuelKindPurseBinding.
 */
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(IPetrolPlusFuelKindToPurseBinding)), XmlType(nameof(IPetrolPlusFuelKindToPurseBinding))]
	public interface IPetrolPlusFuelKindToPurseBinding : IParams
	{
		#region Значения
		/// <summary>
		/// Identifies the bound fuel kind; it has no Val attribute and no setter command, so it is
		/// not edited through this interface.
		/// </summary>
		Id<CFuelKind> FuelKindId { get; }
		/// <summary>
		/// Per its description, an unchecked box makes the fuel kind count as fuel and a checked
		/// one as goods; no command here changes it.
		/// </summary>
		[Val(Caption = "Это товар?",
			 Description = "Если галка не активна, то будет считаться что вид топлива является топливом.\n" +
			     "Иначе будет считаться что является товаром.",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<bool?> IsGoods { get; }
		[Val(Caption = "Кошелек",
			 Description = "Номер кошелька на сервере PetrolPlus",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> PurseNum { get; }
		#endregion

		#region Команды

		/// <summary>
		/// Sets only PurseNum; the nullable parameter lets a caller pass null.
		/// </summary>
		Result SetFuelKindPurseBinding(uint? PurseNum);

		#endregion
	}
}
