/*
 * Wraps a TS002 terminal's parameter model in bindable editors. The constructor builds every
 * editor from a getter and setter pair on ITs002Params plus a string key. Plain values become
 * IValueEditor instances, and parity, stop bits and data bits become item lists over their
 * nullable enum values. Every editor is put in EditorAsyncMode.Deferred and then built. All
 * properties have private setters, so the editors are fixed once the constructor returns.
 */
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using VelveTo.Configurator;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Configuration.Helpers;
using LibCommonCs.Values.ValueEditor.factories;
using ObraLix.Models.Configuration.TsTerminal.Params;
using CoreCs.Collections;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Configuration.TsTerminal.Params
{
     public class Ts002ParamsViewModel : GkViewModelBase
    {
         /// Номер порта
        public IValueEditor<uint?> ComPortNumber { get; private set; }
		/// Битрейт порта
        public IValueEditor<uint?> ComPortBaudRate { get; private set; }
		/// Переоткрывать порт при ошибках
        public IValueEditor<bool?> ComPortIsOnFailReopen { get; private set; }
        /// Включены ли расширенные параметры порта?
        public IValueEditor<bool?> IsExtendedComPortParams { get; private set; }
        /// Четность порта
        public IItemsCollectionView<TComPortParity?> ComPortParity { get; private set; }
        /// Стоп-биты порта
        public IItemsCollectionView<TComPortStopBits?> ComPortStopBits { get; private set; }
        /// Биты данных порта
        public IItemsCollectionView<TComPortDataBits?> ComPortDataBits { get; private set; }
        /// Сетевой адрес устройства
        public IValueEditor<uint?> DeviceAddress { get; private set; }
        /// Включить автоматическое снижение яркости дисплея
        public IValueEditor<bool?> IsAutoDecreaseBrightness { get; private set; }


		/// <summary>
		/// Params is read directly by every editor built below, so it must be non-null.
		/// </summary>
		public Ts002ParamsViewModel(ITs002Params Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Both factories are checked before anything is built, so a null factory fails with
            // its argument name rather than partway through construction.
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);



            // Each editor reads its starting value from the Params property and writes changes
            // back through the matching Set method. The string is the key passed to the factory.
            ComPortNumber = ValueEditorFactory.Create(Params.ComPortNumber, Params.SetComPortNumber, "Ts002_SetComPortNumber")
				.Async(EditorAsyncMode.Deferred)
                .Build();

            ComPortBaudRate = ValueEditorFactory.Create(Params.ComPortBaudRate, Params.SetComPortBaudRate, "Ts002_SetComPortBaudRate")
				.Async(EditorAsyncMode.Deferred)
                .Build();

            ComPortIsOnFailReopen = ValueEditorFactory.Create(Params.ComPortIsOnFailReopen, Params.SetComPortIsOnFailReopen, "Ts002_SetComPortIsOnFailReopen")
					.Async(EditorAsyncMode.Deferred)
                .Build();

            IsExtendedComPortParams = ValueEditorFactory.Create(Params.IsExtendedComPortParams, Params.SetIsExtendedComPortParams, "Ts002_SetIsExtendedComPortParams")
					.Async(EditorAsyncMode.Deferred)
                .Build();

            // The item list is every value of TComPortParity in nullable form. The lambda Parity
            // => Parity maps each item to itself, because the items are already the values stored
            // in Params.
            ComPortParity = AsyncItemsCollectionViewFactory.Create(EnumItemsListGenerator.GetNullableItems<TComPortParity>(), 
                Params.ComPortParity, Parity => Parity, Params.SetComPortParity, "Ts002_SetComPortParity")
					.Async(EditorAsyncMode.Deferred)
					.Build();

            // The same identity lambda is reused here. Its parameter name is only a local name,
            // and it returns each stop-bits item unchanged.
            ComPortStopBits = AsyncItemsCollectionViewFactory.Create(EnumItemsListGenerator.GetNullableItems<TComPortStopBits>(),
                Params.ComPortStopBits, Parity => Parity, Params.SetComPortStopBits, "Ts002_SetComPortStopBits")
					.Async(EditorAsyncMode.Deferred)
					.Build();


            // Data bits follow the same list, identity mapping and deferred pattern as parity and
            // stop bits.
            ComPortDataBits = AsyncItemsCollectionViewFactory.Create(EnumItemsListGenerator.GetNullableItems<TComPortDataBits>(),
                Params.ComPortDataBits, Parity => Parity, Params.SetComPortDataBits, "Ts002_ComPortDataBits")
					.Async(EditorAsyncMode.Deferred)
					.Build();

            // DeviceAddress and IsAutoDecreaseBrightness below use the plain value-editor path,
            // like the port number and baud rate.
            DeviceAddress = ValueEditorFactory.Create(Params.DeviceAddress, Params.SetDeviceAddress, "Ts002_SetDeviceAddress")
					.Async(EditorAsyncMode.Deferred)
					.Build();


            IsAutoDecreaseBrightness = ValueEditorFactory.Create(Params.IsAutoDecreaseBrightness, Params.SetIsAutoDecreaseBrightness, "Ts002_SetIsAutoDecreaseBrightness")
                .Async(EditorAsyncMode.Deferred)
                .Build();

        }
    }
}
