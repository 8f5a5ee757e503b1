/*
 * Exposes the Fusion IP setting of a Wayne Fusion level-meter parameter set as an editable string,
 * built by the value editor factory to read Params.FusionIp and write edits back through
 * SetFusionIp with the builder's Async option.
 */
using Catel;
using CoreCs.Values.common;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.LevelMeter.Params;

namespace ObraLix.ViewModels.Configuration.LevelMeter.Params
{
    public class WayneFusionParamsViewModel : GkViewModelBase
    {
        public WayneFusionParamsViewModel(IWayneFusionParams Params, IValueEditorFactory ValueEditorFactory)
        {
            Argument.IsNotNull(() => Params);
            Argument.IsNotNull(() => ValueEditorFactory);

            FusionIp = ValueEditorFactory.Create<string>(Params.FusionIp, param => Params.SetFusionIp(param), "WayneFusion_SetFusionIp")
                .Async()
                .Build();
        }

        /// <summary>
        /// Assigned once in the constructor; the private setter keeps bindings from replacing the
        /// editor.
        /// </summary>
        public IValueEditor<string> FusionIp { get; private set; }
    }
}
