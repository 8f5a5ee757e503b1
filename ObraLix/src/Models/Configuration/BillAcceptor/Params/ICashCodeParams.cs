using System.Collections.ObjectModel;
using System.Xml.Serialization;
using CoreCs.BaseTypes;
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BillAcceptor.Params
{
	/// <summary>
	/// Интерфейс описывает параметры купюроприемников CachCode.
	/// </summary>
	public interface ICashCodeParams : IParams
	{
		/// <summary>Описывает параметры отдельных купюр.</summary>
		ObservableCollection<ICashCodeBillParams> BillsParams { get; }
	}
}
