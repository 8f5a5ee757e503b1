/*
 * Code-behind for a user control whose markup is an empty UserControl. The constructor only loads
 * that markup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using JetBrains.Annotations;

namespace LibCsControls
{
    /// <summary>
    /// Interaction logic for ChangedControl.xaml.
    /// </summary>
    public partial class ChangedControl : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangedControl" /> class.
        /// </summary>
        [UsedImplicitly]
        [ExcludeFromCodeCoverage]
        public ChangedControl()
        {
            InitializeComponent();
        }

        #endregion //Constructors
    }
}
