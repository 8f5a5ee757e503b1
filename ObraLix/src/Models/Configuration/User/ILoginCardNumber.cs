/*
 * Declares one login card number entry. Its number is a validatable value that is changed through
 * SetNumber.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.User;
using System;
using System.Xml.Serialization;
using Result = CoreCli.Result;

namespace ObraLix.Models.Configuration.User {
	public interface ILoginCardNumber : IUpdatable {
		#region Свойства
		#region IValue
		IValidatableValue<String> Number { get; }
		/// <summary>
		/// Index is a plain UInt32 with no setter on this interface, so it is read-only here.
		/// </summary>
		UInt32 Index { get; }
		#endregion
		#endregion

		#region Методы
		#region IValue
		Result SetNumber( String Number );
		#endregion
		#endregion
	}
}
