using System;

using Catel.MVVM;
using CoreCli;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using LibCommonCs;
using LibCommonCs.Observable;

namespace ObraLix.Models.Configuration.PayMode
{
	/// <summary>
	/// The activation card number mask
	/// </summary>
	public interface IActivationCardNumberMask : IObservableObject
	{
		/// <summary>
		/// Index of the mask
		/// </summary>
		uint Index { get;  }

		/// <summary>
		/// The mask
		/// </summary>
		IValidatableValue<string> Mask { get; }

		/// <summary>
		/// Sets the mask
		/// </summary>
		/// <param name="Mask">The mask</param>
		Result SetMask(string Mask);
	}
}
