/*
 * Code-behind for the control that manages card groups. It is linked to CardGroupIdViewModel by
 * the ViewModelType attribute, and its constructor does nothing but load the XAML content.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument;
using LibCsBaseControls;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Pos.LocalProcessing.CardsDocument
{
    /// <summary>
    /// Контрол, управляющий группами карт.
    /// </summary>
    [ViewModelType(typeof(CardGroupIdViewModel))]
    public partial class CardGroupIdControl
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public CardGroupIdControl()
        {
            this.InitializeComponent();
        }
    }
}
