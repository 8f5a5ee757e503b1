/*
 * The two constructors fill sample channel settings differently. The parameterless one sets port
 * 333, echo, Topaz setup, a baud rate, the WayneSatellite protocol and a comment, but leaves
 * Modules null. The three-argument one takes port, echo and protocol and builds a three-item
 * module list, leaving ComPortBaudRate at 0 and ComPortSetupTopaz false. Any property neither
 * constructor sets keeps its default, so NetworkAddress is null in both cases.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using VelveTo.Configurator;
using GasKitUI.ViewModels.Configuration.Module;
using GasKitUI.ViewModels.Helpers;
using System.Windows.Data;

namespace GasKitUI.ViewModels.Configuration.FuelPumpChannel
{
  [ExcludeFromCodeCoverage]
  internal class DesignFuelPumpChannelViewModel
  {
    public DesignFuelPumpChannelViewModel()
    {
      ComPortNumber = new DummyValue<uint>(333);
      ComPortEcho = true;
      ComPortSetupTopaz = true;
      ComPortBaudRate = 123123;
      Protocol = TPumpProtocols.WayneSatellite;
      ModuleComment = new DummyValue<string>("Комментарий модуля");
    }

    public DesignFuelPumpChannelViewModel(int Port, bool Echo, TPumpProtocols Protocol)
    {
      ComPortNumber = new DummyValue<uint>((uint)Port);
      ComPortEcho = Echo;
      this.Protocol = Protocol;

      ModuleComment = new DummyValue<string>("Комментарий модуля");

      var modulesList = new List<DesignModuleDataViewModel>();
      modulesList.Add(new DesignModuleDataViewModel("База"));
      modulesList.Add(new DesignModuleDataViewModel("Емкости"));
      modulesList.Add(new DesignModuleDataViewModel("ТРК"));
      Modules = new CollectionView(modulesList);

      // Makes the first module the current item of Modules, which is the one a bound selector
      // shows as selected.
      Modules.MoveCurrentToFirst();
    }

    public TPumpProtocols Protocol { get; set; }
    public bool ComPortSetupTopaz { get; set; }
    public DummyValue<uint> ComPortNumber { get; set; }
    public bool ComPortEcho { get; set; }
    public uint ComPortBaudRate { get; set; }
    public bool IsExtendedComPortParams { get; set; }
    public TComPortParity ComPortParity { get; set; }
    public TComPortStopBits ComPortStopBits { get; set; }
    public TComPortDataBits ComPortDataBits { get; set; }
    public CollectionView Modules { get; private set; }
    public DummyValue<string> ModuleComment { get; set; }

    public DummyValue<string> NetworkAddress { get; set; }
  }
}
