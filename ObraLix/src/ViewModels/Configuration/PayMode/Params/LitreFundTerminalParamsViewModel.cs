/*
 * Exposes the card processing choice of an ILitreFundTerminalParams model to the view as a
 * selectable list. After checking and storing the model, the constructor fills the list from
 * PossibleUsedCardProcessings and preselects UsedCardProcessing. Each choice made in the view goes
 * back to the model through SetUsedCardProcessing.
 */
namespace ObraLix.ViewModels.Configuration.PayMode.Params
{
    #region Using

   using System.Windows;

   using VelveTo.Common.Enums;

   using ObraLix.Models.Configuration.PayMode.Params;

    #region Catel

    using Catel;
    using Catel.MVVM;
    using CoreCs.Values.common;
    using CoreCs.Values.common.ValueEditor;
    using CoreCs.Collections;
    using CoreCli;

    #endregion

    #endregion

    /// <summary>
    /// ViewModel for the LitreFundTerminalParams model 
    /// </summary>
    public class LitreFundTerminalParamsViewModel : GkViewModelBase
    {
        #region Fields

        /// <summary>
        /// Readonly model reference, fixed at construction and used by the list's setter lambda.
        /// </summary>
        private readonly ILitreFundTerminalParams m_Params;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the LitreFundTerminalParamsViewModel class.
        /// </summary>
        public LitreFundTerminalParamsViewModel(ILitreFundTerminalParams Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // A null model is rejected with ArgumentNullException before anything reads it.
            Argument.IsNotNull("Params", Params);
            m_Params = Params;
            // The current value is read once here as the initial selection. Later selections reach
            // the model through the lambda, which dereferences m_Params and so depends on the
            // assignment above.
            UsedCardProcessings = AsyncItemsCollectionViewFactory.Create(m_Params.PossibleUsedCardProcessings, m_Params.UsedCardProcessing, (Kind) => Kind, (param) => m_Params.SetUsedCardProcessing(param), "LitreFundTerminal_SetUsedCardProcessing").Async().Build(); 
        }

        #endregion

        #region ILitreFundTerminalParams Members

        /// <summary>
        /// Values collection view item containing UsedCardProcessing.
        /// </summary>
        public IItemsCollectionView<TCardTerminalProcessingKinds?> UsedCardProcessings { get; private set; }          
        #endregion
    }
}
