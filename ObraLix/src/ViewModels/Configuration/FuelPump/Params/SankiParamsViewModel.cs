/*
 * Exposes an ISankiParams model to the view as two selectable lists, built once by the constructor
 * through Init. Hub ports come from the nullable items generated for the SankiHubPorts enum, while
 * protocols come from the model's AppropriateSankiProtocols. Both lists start at the model's
 * current value and pass choices to the model's setters, given as method groups, through
 * asynchronous views.
 */
using Catel.IoC;
using VelveTo;
using VelveTo.Configurator;
using CoreCs.Collections;
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump.Params;
using CoreCs.Builders;
using LibCommonCs.Values.ValueEditor.factories;
using Catel;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
	/// <summary>
    /// Параметры ТРК "Санки"
	/// </summary>
	public class SankiParamsViewModel : GkViewModelBase
	{
        private readonly ISankiParams m_Params;

        #region Конструкторы
        public SankiParamsViewModel(ISankiParams Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            m_Params = Params;
            // Init must run after m_Params is assigned, because it reads the model's current
            // values and setters.
            Init(AsyncItemsCollectionViewFactory);
        }
        #endregion
        #region Публичные свойства
        public IItemsCollectionView<SankiHubPorts?> AvailableHubPorts { get; private set; }

        public IItemsCollectionView<TPumpSankiProtocolKinds?> SankiProtocols { get; private set; }
        #endregion
        #region Приватные методы
        private void Init(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // The port choices are generated from the enum itself rather than supplied by the
            // model.
            var allowedHubPorts = EnumItemsListGenerator.GetNullableItems<SankiHubPorts>();
            this.AvailableHubPorts =
                AsyncItemsCollectionViewFactory.Create(
                    allowedHubPorts, m_Params.HubPortNum,
                    Ports =>
                    {
                        SankiHubPorts? port = Ports;
                        // Turns a listed port into the uint? form used for HubPortNum. Null stays
                        // null, and any other port becomes its underlying number, so a port whose
                        // enum value is 3 maps to 3u. The null test comes first because casting a
                        // null nullable enum to uint would throw.
                        return port == null ? new uint?() : (uint)port;
                    },
                    m_Params.SetHubPortNum,
                    "Sanki_SetHubPortNum")
                .Async()
                .Build();
            // Here the choices come from the model, and the identity selector works because the
            // items and the current value are both TPumpSankiProtocolKinds?.
            this.SankiProtocols =
                AsyncItemsCollectionViewFactory.Create(
                    m_Params.AppropriateSankiProtocols,
                    m_Params.SankiProtocol,
                    Prot => Prot,
                    m_Params.SetSankiProtocol,
                    "Sanki_SetSankiProtocol")
                .Async()
                .Build();
        }
        #endregion
	}
}
