/*
 * Exposes each setting of an IAzt2NParams object to the view as a value editor. The constructor
 * checks its dependencies, then builds one editor per setting: it starts from the value read from
 * Params at that moment, carries a distinct name string, and writes edits back through the
 * matching Set method. Each editor is built with Async() before Build().
 */
using CoreCli;
using ObraLix.Models.Configuration.FuelPump.Params;

using Catel;
using CoreCs.Collections;
using CoreCs.Values;
using CoreCs.Values.common.ValueEditor;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
    public class Azt2NParamsViewModel : GkViewModelBase
    {
        private IAzt2NParams m_Params;

        public Azt2NParamsViewModel(IAzt2NParams Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException naming the parameter, so a
            // null dependency fails here before any editor is built.
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);

            m_Params = Params;

            // The lambda captures the Params argument, so every edit the editor accepts goes to
            // SetVolumeDigits on that same object.
            VolumeDigits = ValueEditorFactory.Create(Params.VolumeDigits, param => Params.SetVolumeDigits(param), "Azt2N_SetVolumeDigits").Async().Build();

            IsAgat = ValueEditorFactory.Create(Params.IsAgat, param => Params.SetIsAgat(param), "Azt2N_SetIsAgat").Async().Build();

            IsDontWaitForNozzleToStart = ValueEditorFactory
                .Create(Params.IsDontWaitForNozzleToStart, param => Params.SetIsDontWaitForNozzleToStart(param), "Azt2N_SetIsDontWaitForNozzleToStart")
                .Async().Build();
            IsDontWaitForNozzleToEnd = ValueEditorFactory
                .Create(Params.IsDontWaitForNozzleToEnd, param => Params.SetIsDontWaitForNozzleToEnd(param), "Azt2N_SetIsDontWaitForNozzleToEnd")
                .Async().Build();
            IsDontSendForceStart = ValueEditorFactory
                .Create(Params.IsDontSendForceStart, param => Params.SetIsDontSendForceStart(param), "Azt2N_SetIsDontSendForceStart")
                .Async().Build();
            AfterStopDelay = ValueEditorFactory.Create(Params.AfterStopDelay, param => Params.SetAfterStopDelay(param), "Azt2N_SetAfterStopDelay").Async().Build();
            // The editors take the parameter value only once, here, so a later change made to
            // Params from elsewhere is not picked up by this constructor.
            IsDisablePause = ValueEditorFactory.Create(Params.IsDisablePause, param => Params.SetDisablePause(param), "Azt2N_SetDisablePause").Async().Build();
        }

        /// <summary>
        /// All editor properties have private setters and are assigned only in the constructor, so
        /// a binding sees a fixed editor instance for each setting.
        /// </summary>
        public IValueEditor<uint?> AfterStopDelay {get; private set;}
        public IValueEditor<bool?> IsAgat {get; private set;}
        
        
        public IValueEditor<bool?> IsDontSendForceStart {get; private set;}
        public IValueEditor<bool?> IsDontWaitForNozzleToEnd {get; private set;}
        public IValueEditor<bool?> IsDontWaitForNozzleToStart {get; private set;}
        public IValueEditor<bool?> IsDisablePause  {get; private set;}

        public IValueEditor<uint?> VolumeDigits { get; private set; }
    }
}
