using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common.Findable.Data;

namespace ObraLix.Models.Configuration.FuelPumpChannel
{
	/// <summary>
	/// Interface of the PumpsChannel for FindPumpsView form.
	/// </summary>
	public interface IPumpsChannelFindableData : IFindableData, IUpdatable
	{
		/// <summary>
		/// Current pump's address.
		/// </summary>
		IValue<uint?> CurrentAddress { get; }

		/// <summary>
		/// Current pump's baud rate.
		/// </summary>
		IValue<uint?> CurrentBaudRate { get; }

		/// <summary>
		/// Current pump's port.
		/// </summary>
		IValue<uint?> CurrentPort { get; }

		/// <summary>
		/// Total pump's addresses count.
		/// </summary>
		IValue<uint?> TotalAddresses { get; }

		/// <summary>
		/// Total pump's baud rates count.
		/// </summary>
		IValue<uint?> TotalBaudRates { get; }

		/// <summary>
		/// Total pump's ports count.
		/// </summary>
		IValue<uint?> TotalPorts { get; }

		/// <summary>
		/// Founded pump's count.
		/// </summary>
		IValue<uint?> PumpsFound { get; }

        /// <summary>
        /// Current port's index.
        /// </summary>
	    IValue<uint?> CurrentPortValue { get; }

        /// <summary>
        /// Current baud rate's index.
        /// </summary>
	    IValue<uint?> CurrentBaudRateValue { get; }

        /// <summary>
        /// Current pump's address.
        /// </summary>
	    IValue<uint?> CurrentAddressValue { get; }

        /// <summary>
        /// Determines, is parameters of finding are advanced. 
        /// </summary>
	    IValue<bool?> IsAdvanced { get; }

        // т.к. в XAML-е должна быть ObservableCollection для отображения динамических изменений коллекции в GridView...
	    System.Collections.ObjectModel.ObservableCollection<IPumpSearchProgress> PumpsSearchProgress { get; set; }
	}
}
