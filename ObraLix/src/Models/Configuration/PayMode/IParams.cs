/*
 * Contract for observable payment-method parameter objects, with a settable switch for running
 * parameter checks and two separate validator sets that callers can collect.
 */
using System.Collections.Generic;

using Catel.MVVM;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Models.Configuration.Scanner;
using LibCommonCs;
using LibCommonCs.Observable;

namespace ObraLix.Models.Configuration.PayMode
{
	/// <summary>
	/// The params
	/// </summary>
	public interface IParams : IObservableObject
	{
		bool CanRunCheckParams { get; set; }
		IEnumerable<IValidatable> GetValidators();
		IEnumerable<IValidatable> GetValidatorsForGeneralTab();
	}
}
