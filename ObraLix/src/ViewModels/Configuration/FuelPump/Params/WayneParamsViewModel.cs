/*
 * Exposes seven Wayne pump parameters as editable values for the configuration UI. The constructor
 * builds one editor per parameter through the factory. Each editor is seeded from the current
 * IWayneParams member, given a lambda that writes the edited value back through the matching Set
 * method, and given a string key. All are marked Async before Build. The editors are created once
 * and their properties have private setters, so they stay bound to the Params passed in.
 */
namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
    using Catel;

    using CoreCs.Collections;
    using CoreCs.Values.common.ValueEditor;

    using ObraLix.Models.Configuration.FuelPump.Params;

    public class WayneParamsViewModel : GkViewModelBase
    {
        private readonly IWayneParams m_Params;

        /// <summary>
        /// Takes the parameter source and the editor factory. Every editor is built here, so the
        /// object is fully usable once constructed.
        /// </summary>
        public WayneParamsViewModel(IWayneParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // Both arguments are checked before any editor is built, because every Create call
            // below dereferences them.
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            
            m_Params = Params;

            var l_ValueEditorFactory = ValueEditorFactory;
            // The lambda captures the constructor parameter, so the edit is written back to the
            // same IWayneParams instance that supplied the starting value.
            IsSatellite = l_ValueEditorFactory
                .Create(Params.IsSatellite, param => Params.SetIsSatellite(param), "Wayne_SetIsSatellite")
                .Async()
                .Build();

            var l_ValueEditorFactory1 = ValueEditorFactory;
            IsMultiplyPrice = l_ValueEditorFactory1
                .Create(Params.IsMultiplyPrice, param => Params.SetIsMultiplyPrice(param), "Wayne_SetIsMultiplyPrice")
                .Async()
                .Build();

            var l_ValueEditorFactory2 = ValueEditorFactory;
            IsIgnorMicroDisconnect = l_ValueEditorFactory2
                .Create(
                    Params.IsIgnorMicroDisconnect,
                    param => Params.SetIsIgnorMicroDisconnect(param),
                    "Wayne_SetIsIgnorMicroDisconnect")
                .Async()
                .Build();

            var l_ValueEditorFactory3 = ValueEditorFactory;
            // This is the only non-boolean parameter, so its editor is typed uint? rather than
            // bool?.
            TransDataUnchangeTimeout = l_ValueEditorFactory3
                .Create(
                    Params.TransDataUnchangeTimeout,
                    param => Params.SetTransDataUnchangeTimeout(param),
                    "Wayne_SetTransDataUnchangeTimeout")
                .Async()
                .Build();

            var l_ValueEditorFactory4 = ValueEditorFactory;
            IsNoCountersQuery = l_ValueEditorFactory4
                .Create(
                    Params.IsNoCountersQuery,
                    param => Params.SetIsNoCountersQuery(param),
                    "Wayne_SetIsNoCountersQuery")
                .Async()
                .Build();

            var l_ValueEditorFactory5 = ValueEditorFactory;
            IsStopWhenNonBegunTrans = l_ValueEditorFactory5
                .Create(
                    Params.IsStopWhenNonBegunTrans,
                    param => Params.SetIsStopWhenNonBegunTrans(param),
                    "Wayne_SetIsStopWhenNonBegunTrans")
                .Async()
                .Build();

            var l_ValueEditorFactory6 = ValueEditorFactory;
            // This is the last editor. No Create call depends on another, and each uses its own
            // key.
            IsMithraFueling = l_ValueEditorFactory6
                .Create(
                    Params.IsMithraFueling,
                    param => Params.SetIsMithraFueling(param),
                    "Wayne_SetIsMithraFueling")
                .Async()
                .Build();
        }

        public IValueEditor<bool?> IsSatellite { get; private set; }

        public IValueEditor<bool?> IsMultiplyPrice { get; private set; }

        public IValueEditor<bool?> IsIgnorMicroDisconnect { get; private set; }

        public IValueEditor<uint?> TransDataUnchangeTimeout { get; private set; }

        public IValueEditor<bool?> IsNoCountersQuery { get; private set; }

        public IValueEditor<bool?> IsStopWhenNonBegunTrans { get; private set; }

        public IValueEditor<bool?> IsMithraFueling { get; private set; }
    }
}
