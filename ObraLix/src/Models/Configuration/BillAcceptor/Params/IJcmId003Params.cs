using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BillAcceptor.Params
{
	/// <summary>
	/// Интерфейс описывает параметры купюроприемников JCM id-003.
	/// </summary>
	public interface IJcmId003Params : IParams
	{
		/// <summary>Перечень параметров отдельных купюр.</summary>
		ObservableCollection<IJcmId003BillParams> BillsParams { get; }
	}
}
