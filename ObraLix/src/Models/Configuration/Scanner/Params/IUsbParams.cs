/*
 * Describes the USB scanner settings: keystroke sequences for the prefix, postfix and full string,
 * their lengths, a read delay, the scanner kind, the card reader track and a weight goods prefix.
 * It also exposes error lists and update events.
 */
namespace ObraLix.Models.Configuration.Scanner.Params
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using Catel.Data;
	using Catel.Windows.Controls;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using CoreCli;
	using VelveTo.Configurator;
	using VelveTo.Configurator.Scanner;

	public interface IUsbParams : IParams
	{
		ObservableCollection<System.Nullable<CKeyStroke>> Prefix { get; }
		ObservableCollection<System.Nullable<CKeyStroke>> Postfix { get; }
		/// <summary>
		/// FullString has no Set method in this interface, unlike Prefix and Postfix.
		/// </summary>
		ObservableCollection<System.Nullable<CKeyStroke>> FullString { get; }
		/// <summary>
		/// This is a plain IValue without validation and with no Set method here, so the lengths
		/// are read-only through this interface.
		/// </summary>
		IValue<System.Nullable<uint>> PrefixLength { get; }
		IValue<System.Nullable<uint>> PostfixLength { get; }
		IValidatableValue<System.Nullable<uint>> ReadDelay { get; }
		IValidatableValue<System.Nullable<TUsbScannerKinds>> UsbScannerKind { get; }
		IValidatableValue<System.Nullable<TUsbMagneticCardReaderTracks>> CardReaderTrack { get; }
		IValidatableValue<string> WeightGoodsPrefix { get; }
		/// <summary>
		/// Each keystroke sequence has its own error list; the lists are observable so views can
		/// track them, and they have no setters here.
		/// </summary>
		ObservableCollection<Result> FullStringErrors { get; }
		ObservableCollection<Result> PrefixErrors { get; }
		ObservableCollection<Result> SuffixErrors { get; }

		Result SetPrefix(IList<System.Nullable<CKeyStroke>> Prefix);
		Result SetPostfix(IList<System.Nullable<CKeyStroke>> Postfix);
		Result SetReadDelay(System.Nullable<uint> ReadDelay);
		Result SetUsbScannerKind(System.Nullable<TUsbScannerKinds> UsbScannerKind);
		Result SetCardReaderTrack(System.Nullable<TUsbMagneticCardReaderTracks> CardReaderTrack);
		Result SetWeightGoodsPrefix(string WeightGoodsPrefix);

		/// <summary>
		/// Both events carry plain EventArgs, so listeners must read the properties themselves.
		/// </summary>
		event System.EventHandler<System.EventArgs> UpdateStarted;
		event System.EventHandler<System.EventArgs> UpdateEnded;
	}
}
