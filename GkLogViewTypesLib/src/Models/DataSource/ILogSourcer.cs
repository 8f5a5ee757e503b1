/*
 * Describes a sourcer by its id, the id of its supplier and its name, with a settable display
 * Color.
 */
using CoreCs.BaseTypes;
using System.Windows.Media;

namespace GkLogViewTypesLib.Models.DataSource
{
	public interface ILogSourcer
	{
		Id<CSourcer> Id { get; }
		Id<CLogSupplier> SupplierId { get; }
		string Name { get; }
		Color Color { get; set; }
	}
}
