/*
 * Exposes two pump settings of an IPumpControlGc22Params model as editable values for binding. The
 * constructor wraps each current model value in an editor whose write-back calls the matching
 * model setter, so a change made through IsSecondSide or Density reaches the model through that
 * editor rather than through this class.
 */
using CoreCli;
using CoreCs;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
    public class PumpControlGc22ParamsViewModel : GkViewModelBase
    {
        #region Constructors

        public PumpControlGc22ParamsViewModel(IPumpControlGc22Params Params,
                                              IValueEditorFactory ValueEditorFactory)
        {
            // Checked first so that a null argument throws here, naming that argument, before
            // Params.IsSecondSide is read below.
            Catel.Argument.IsNotNull("Params", Params);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);


            IsSecondSide = ValueEditorFactory.Create(Params.IsSecondSide,
                                                     param => Params.SetIsSecondSide(param),
                                                     "PumpControlGc22_SetIsSecondSide").Async().Build();

            Density = ValueEditorFactory.Create(Params.Density,
                                                param => Params.SetDensity(param),
                                                "Shelf_SetDensity").Async().Build();
        }

        #endregion
        #region Public Properties

        public IValueEditor<bool?> IsSecondSide { get; private set; }
        public IValueEditor<uint?> Density { get; private set; }

        #endregion
    }
}
