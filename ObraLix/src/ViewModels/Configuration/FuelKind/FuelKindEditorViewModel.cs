/*
 * Builds the editing surface for one fuel kind. The constructor takes the item from the screen and
 * wraps each of its values in an editor or a choice list. Each of these pairs the item's current
 * value with the item's matching setter, and is exposed as a property for binding. The region
 * flags are worked out on every read from the licence region reported by the gas kit info. A
 * subscription to that service's Updated event re-announces those flags when the region changes.
 * The subscription is made last in the constructor and removed in OnClosed.
 */
namespace ObraLix.ViewModels.Configuration.FuelKind
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Media;

    using Catel;
    using Catel.MVVM;

    using CoreCs.BaseTypes;
    using CoreCs.Collections;
    using CoreCli.Log;
    using CoreCs.Services;
    using CoreCs.Values.common.Value;
    using CoreCs.Values.common.ValueEditor;

    using VelveTo.Configurator;

    using ObraLix.Models.Configuration.FuelKind;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.Configuration.FuelKind;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services.Message;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.Configuration.Helpers;

    using Selsavio.Cfg;

using CoreCli;

    public class FuelKindEditorViewModel : ItemEditorViewModel<IFuelKind, CFuelKind>
    {
        /// <summary>
        /// The item being edited, taken once from the screen; every setter lambda below writes back
        /// into this same instance.
        /// </summary>
        readonly private IFuelKind m_FuelKind;
        readonly private IGasKitInfo m_GasKitInfo;

        /// <summary>
        /// Set only in the constructor, so it keeps the identifier the item had when the editor was
        /// created.
        /// </summary>
        public Id<CFuelKind> Id { get; private set; }

        public IValueEditor<Num<CFuelKind>> Num { get; private set; }
        public IItemsCollectionView<TFuelKindFuelCfg?> FuelCfg { get; private set; }
        public IItemsCollectionView<Color> Colors { get; private set; }

        public IValueEditor<String> FullName { get; private set; }
        public IValueEditor<String> ShortName { get; private set; }
        public IValueEditor<String> ChequeName { get; private set; }
        public IValueEditor<String> IkpuCode { get; private set; }
        public IValueEditor<String> PackCode { get; private set; }
        public IValueEditor<String> OwnerCode { get; private set; }
        public IValueEditor<String> InnCode { get; private set; }
        public IValueEditor<String> KazakhGtin { get; private set; }
        public IValueEditor<String> KazakhNtin { get; private set; }

        public IValueEditor<bool?> IsDuty { get; private set; }
        public IItemsCollectionView<TTaxSystem?> TaxSystem { get; private set; }
        
        public bool IsRussiaRegional
        {
            // Read fresh from the gas kit info on each access rather than cached, so bindings only
            // learn of a region change when OnGasKitInfoWasUpdated raises a notification for this
            // name.
            get { return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Russia; }
        }

        public bool IsUzbekistanRegional
        {
            get { return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Uzbekistan; }
        }

        public bool IsKazakhstanRegional
        {
            get { return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Kazakhstan; }
        }

        public bool IsTaxSystemVisible
        {
            get
            {
                // The tax system choice is shown for two regions, Russia and Moldova; the
                // Uzbekistan and Kazakhstan regions leave this false.
                return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Russia
                    || m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_MOLDOVA;
            }
        }

        public FuelKindEditorViewModel(IFuelKindScreen FuelKindScreen,
                                       IGasKitNavigation GasKitNavigation,
                                       IValueEditorFactory ValueEditorFactory,
                                       IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
                                       ILocalizedMessageService LocalizedMessageService,
                                       IGkCommandFactory GkCommandFactory,
                                       IGasKitInfo GasKitInfo)
            : base(FuelKindScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
        {
            // Only these four arguments are checked here; the navigation, message service and
            // command factory go straight to the base constructor.
            Argument.IsNotNull("FuelKindScreen", FuelKindScreen);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Argument.IsNotNull("GasKitInfo", GasKitInfo);

            // Must be assigned before any editor is built, because every initial value and every
            // setter lambda reads this field.
            m_FuelKind = FuelKindScreen.ConfiguratorItem;

            m_GasKitInfo = GasKitInfo;

            Id = m_FuelKind.Id;

            // Each editor starts from the item's current value and is given the item's setter plus
            // a string key; the builder chain is configured with Async before Build produces the
            // editor.
            Num = ValueEditorFactory.Create(m_FuelKind.Num, param => m_FuelKind.SetNum(param), "FuelKind_SetNum")
                                    .Async()
                                    .Build();
                        
            FullName = ValueEditorFactory.Create(m_FuelKind.FullName, param => m_FuelKind.SetFullName(param), "FuelKind_SetFullName")
                                         .Async()
                                         .Build();

            ShortName = ValueEditorFactory.Create(m_FuelKind.ShortName, param => m_FuelKind.SetShortName(param), "FuelKind_SetShortName")
                                          .Async()
                                          .Build();

            ChequeName = ValueEditorFactory.Create(m_FuelKind.ChequeName, param => m_FuelKind.SetChequeName(param), "FuelKind_SetChequeName")
                                               .Async()
                                               .Build();

            IkpuCode = ValueEditorFactory.Create(m_FuelKind.IkpuCode, param => m_FuelKind.SetIkpuCode(param), "FuelKind_SetIkpuCode")
                                               .Async()
                                               .Build();

            PackCode = ValueEditorFactory.Create(m_FuelKind.PackCode, param => m_FuelKind.SetPackCode(param), "FuelKind_SetPackCode")
                                               .Async()
                                               .Build();

            OwnerCode = ValueEditorFactory.Create(m_FuelKind.OwnerCode, param => m_FuelKind.SetOwnerCode(param), "FuelKind_SetOwnerCode")
                                               .Async()
                                               .Build();

            InnCode = ValueEditorFactory.Create(m_FuelKind.InnCode, param => m_FuelKind.SetInnCode(param), "FuelKind_SetInnCode")
                                               .Async()
                                               .Build();

            KazakhGtin = ValueEditorFactory.Create(m_FuelKind.KazakhGtin, param => m_FuelKind.SetKazakhGtin(param), "FuelKind_SetKazakhGtin")
                                               .Async()
                                               .Build();

            KazakhNtin = ValueEditorFactory.Create(m_FuelKind.KazakhNtin, param => m_FuelKind.SetKazakhNtin(param), "FuelKind_SetKazakhNtin")
                                               .Async()
                                               .Build();

            IsDuty = ValueEditorFactory.Create(m_FuelKind.IsDuty, param => m_FuelKind.SetIsDuty(param), "FuelKind_SetIsDuty")
                                       .Async()
                                       .Build();

            // The choices are the values the generator produces for the nullable fuel
            // configuration enum, and the identity selector maps each choice to itself.
            FuelCfg = AsyncItemsCollectionViewFactory.Create(EnumItemsListGenerator.GetNullableItems<TFuelKindFuelCfg>(null),
                                                             m_FuelKind.FuelCfg,
                                                             Item => Item,
                                                             param => m_FuelKind.SetFuelCfg(param),
                                                             "FuelKind.SetFuelCfg")
                                                    .Async()
                                                    .Build();

            // Unlike FuelCfg, the choices come from the item's own AppropriateTaxSystems rather
            // than from an enum generator.
            TaxSystem = AsyncItemsCollectionViewFactory.Create(m_FuelKind.AppropriateTaxSystems,
                                                               m_FuelKind.TaxSystem,
                                                               Item => Item,
                                                               param => m_FuelKind.SetTaxSystem(param),
                                                               "FuelKind.SetTaxSystem")
                                                       .Async()
                                                       .Build();
            
            // Colors is built separately from the fixed palette in InitColors.
            InitColors(AsyncItemsCollectionViewFactory);

            // Subscribed only after every property is built; until OnClosed removes the handler,
            // the gas kit info holds a reference to this view model through the delegate.
            m_GasKitInfo.Updated += OnGasKitInfoWasUpdated;
        }

        /// <summary>
        /// Runs when the editor closes; detaching here pairs with the subscription made at the end
        /// of the constructor.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            if (m_GasKitInfo != null)
            {
                m_GasKitInfo.Updated -= OnGasKitInfoWasUpdated;
            }

            base.OnClosed(Result);
        }
        
        /// <summary>
        /// Re-announces only the four region-derived flags, since their getters compute the value
        /// on each read and have no other way to signal a change.
        /// </summary>
        private void OnGasKitInfoWasUpdated(object Sender, EventArgs E)
        {
            RaisePropertyChanged("IsRussiaRegional");
            RaisePropertyChanged("IsUzbekistanRegional");
            RaisePropertyChanged("IsKazakhstanRegional");
            RaisePropertyChanged("IsTaxSystemVisible");
        }

        /// <summary>
        /// Инициализация коллекции с цветами
        /// </summary>
        private void InitColors(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        { 
            // The selectable colors are these sixteen GlobalDefs values, kept in this order.
            List<Color> colors = new List<Color>
            {
                    IntToColor(GlobalDefs.ColorFuel01),
                    IntToColor(GlobalDefs.ColorFuel02),
                    IntToColor(GlobalDefs.ColorFuel03),
                    IntToColor(GlobalDefs.ColorFuel04),
                    IntToColor(GlobalDefs.ColorFuel05),
                    IntToColor(GlobalDefs.ColorFuel06),
                    IntToColor(GlobalDefs.ColorFuel07),
                    IntToColor(GlobalDefs.ColorFuel08),
                    IntToColor(GlobalDefs.ColorFuel09),
                    IntToColor(GlobalDefs.ColorFuel10),
                    IntToColor(GlobalDefs.ColorFuel11),
                    IntToColor(GlobalDefs.ColorFuel12),
                    IntToColor(GlobalDefs.ColorFuel13),
                    IntToColor(GlobalDefs.ColorFuel14),
                    IntToColor(GlobalDefs.ColorFuel15),
                    IntToColor(GlobalDefs.ColorFuel16),
            };

            // The palette entries are plain Color while the item's color is nullable, so the
            // selector wraps each entry as Color? to match the type of m_FuelKind.Color.
            Colors = AsyncItemsCollectionViewFactory.Create(colors,
                                                                m_FuelKind.Color,
                                                                clr => new Color?(clr),
                                                                param => m_FuelKind.SetColor(param),
                                                                "FuelKind_SetColor")
                                                        .Async()
                                                        .Build();
        }

        /// <summary>
        /// Преобразование из целочисленного значения в цвет
        /// </summary>
        /// <param name="IntColorValue">числовое значение цвета</param>
        private static Color IntToColor(UInt32 IntColorValue)
        {
            // преобразуем в массив из 4 байт
            Byte[] bytesArray = BitConverter.GetBytes(IntColorValue);

            // формируем цвет
            Color resultColor = Color.FromRgb(bytesArray[0], bytesArray[1], bytesArray[2]);

            // BitConverter returns bytes in the machine's byte order, so on a little-endian
            // machine red is the lowest byte, green the next and blue the third, and the top byte
            // is ignored; for example 0x00FF8000 gives the bytes 00, 80, FF, 00 and so the color
            // R=0x00, G=0x80, B=0xFF.
            return resultColor;
        }
    }
}
