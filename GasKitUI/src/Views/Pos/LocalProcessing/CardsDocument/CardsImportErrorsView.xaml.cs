/*
 * Code-behind for the screen that lists card import errors. It is tied through ViewModelType to
 * CardsImportErrorsViewModel, and its constructor only loads the XAML content, with no grid
 * callbacks or focus handling.
 */
using ObraLix.ViewModels;
using LibCsBaseControls.Common;
using LibCsControls;
using ObraLix.ViewModels.Pos.LocalProcessing;
using System.Windows;
using LibCsMvvm.ViewModels;
using Catel.Linq;
using System.Windows.Controls;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument;

namespace GasKitUI.Views.Pos.LocalProcessing.CardsDocument
{
    /// <summary>
    /// Представление списка ошибок загрузки карточек.
    /// </summary>
    [ViewModelType(typeof(CardsImportErrorsViewModel))]
	public partial class CardsImportErrorsView : GkScreenControl
	{
        /// <summary>
        /// Конструктор.
        /// </summary>
        public CardsImportErrorsView()
		{
			this.InitializeComponent();
        }
    }
}
