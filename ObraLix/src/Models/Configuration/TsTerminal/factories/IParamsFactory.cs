/*
 * Declares how parameter objects for a terminal are created.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator.TsTerminal;
using ObraLix.Models.Configuration.TsTerminal.Params;
using System.Collections.Concurrent;

namespace ObraLix.Models.Configuration.TsTerminal.factories {
	public interface IParamsFactory {
		/// <summary>
		/// The protocol is non-nullable here, unlike DriverProtocol on ITsTerminal, so a caller
		/// must resolve a protocol value before creating parameters.
		/// </summary>
		IParams Create( VelveTo.Configurator.TTsTerminalProtocols TsTerminalProtocol, Id<CoreCs.BaseTypes.CTsTerminal> Id, VelveTo.Configurator.TsTerminal.IGkTsTerminalConfigurator GkTsTerminalConfigurator );
	}
}
