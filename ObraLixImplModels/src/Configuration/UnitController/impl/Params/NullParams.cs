/*
 * A parameter object with no settings: it hands its id and configurator to ParamsBase, and its
 * update step does nothing, so it never holds any values.
 */
using System.Xml.Serialization;
using Catel.Data;
using Catel.Logging;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator.UnitController;

namespace ObraLixImpl.Models.Configuration.UnitController.impl.Params
{
    public class NullParams: ParamsBase
    {
        public NullParams(Id<CUnitController> Id,
                          IGkUnitControllerConfigurator ItemSource)
            : base(Id, ItemSource)
        {
        }

        protected override void UpdateImpl(IGkUnitControllerConfigurator ItemSource)
        {

        }
    }
}
