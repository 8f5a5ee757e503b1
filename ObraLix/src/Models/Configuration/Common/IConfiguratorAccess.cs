using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCs.Values.common.Value;

using CoreCli;

namespace ObraLix.Models.Configuration.Common
{
	/// <inheritdoc cref="IConfiguratorAccessInfo" />
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(IConfiguratorAccess)), XmlType(nameof(IConfiguratorAccess))]
	public interface IConfiguratorAccess : IConfiguratorAccessInfo, IModel
	{
		#region команды			

		/// <summary> Команда ввода пароля.</summary>
		Result EnterPassword(string Password);

		/// <summary> Команда отказа от ввода пароля.</summary>
		Result ForgetPassword();

		#endregion
	}
}
