/*
 * Code-behind for a control tied to ProblemViewModel by the ViewModelType attribute. It adds no
 * behaviour of its own beyond loading its XAML markup.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using ObraLix.ViewModels.Pos.Problem;
using LibCsControls.ValidateableControls.ValueEditor;
using LibCsBaseControls;
namespace GasKitUI.Views.Pos.Problem
{
    /// <summary>
    ///     Логика взаимодействия для ProblemControl.xaml
    /// </summary>
    [ViewModelType(typeof (ProblemViewModel))]
    public partial class ProblemControl
    {
        [ExcludeFromCodeCoverage]
        public ProblemControl()
        {
            // Builds the element tree from the matching XAML file. Named elements are null until
            // this call returns.
            InitializeComponent();
        }
    }
}
