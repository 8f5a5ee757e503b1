/*
 * Holds sample channel settings: the LMPWayneFusion protocol, port 13, baud rate 123 and a
 * comment, with extended port parameters and pump data switched off. Parity, stop bits, data bits
 * and NetworkAddress are never set, so they keep their default values, which is null for
 * NetworkAddress.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.Configurator;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.LevelMeterChannel
{
  [ExcludeFromCodeCoverage]
  internal class DesignLevelMeterChannelViewModel
  {
    public DesignLevelMeterChannelViewModel()
    {
      Protocol = TLevelMeterProtocols.LMPWayneFusion;
      ComPortNumber = 13;
      ComPortBaudRate = 123;
      UserComment = new DummyValue<string>("Комментарий");
      IsExtendedComPortParams = false;
      ReceiveDataFromPumps = false;
    }

    public TLevelMeterProtocols Protocol { get; set; }
    public uint ComPortNumber { get; set; }
    public uint ComPortBaudRate { get; set; }
    public DummyValue<string> UserComment { get; set; }
    public bool ReceiveDataFromPumps { get; set; }
    public bool IsExtendedComPortParams { get; set; }
    public TComPortParity ComPortParity { get; set; }
    public TComPortStopBits ComPortStopBits { get; set; }
    public TComPortDataBits ComPortDataBits { get; set; }

    public DummyValue<string> NetworkAddress { get; set; }
  }
}
