/*
 * Builds a sample pay-mode editor with two cards and an activation-kind holder. Each card wraps
 * its mask string in a DesignMaskViewModel, and the holder's Available view lists two string
 * options. Cards and Available are ListCollectionView wrappers over ObservableCollection instances
 * created in the constructors.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;

namespace GasKitUI.ViewModels.Configuration.PayMode
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignActivationKindViewModel
    {
        public ListCollectionView Available
        {
            get;
            set;
        }

        public DesignActivationKindViewModel()
        {
            // Available holds exactly the strings Card and NoCard, in that order.
            var temp = new ObservableCollection<string>();
            temp.Add("Card");
            temp.Add("NoCard");
            Available = new ListCollectionView(temp);
        }
    }

    [ExcludeFromCodeCoverage]
    internal class DesignCardViewModel
    {
        public DesignMaskViewModel Mask
        {
            get;
            set;
        }

        /// <summary>
        /// The mask string is stored unchanged in Mask.Value, so a null argument gives a null
        /// Value.
        /// </summary>
        public DesignCardViewModel(string mask)
        {
            Mask = new DesignMaskViewModel
            {
                Value = mask
            };
        }
    }

    [ExcludeFromCodeCoverage]
    internal class DesignPayModeEditorViewModel
    {
        public ListCollectionView Cards
        {
            get;
            set;
        }

        public DesignActivationKindViewModel ActivationKinds
        {
            get;
            set;
        }

        public DesignPayModeEditorViewModel()
        {
            // The two card masks are plain digit strings passed straight through to
            // DesignMaskViewModel.Value.
            var vm = new ObservableCollection<DesignCardViewModel>
            {
                new DesignCardViewModel("52345626645365"), 
                new DesignCardViewModel("12324354523454")
            };
            Cards = new ListCollectionView(vm);
            ActivationKinds = new DesignActivationKindViewModel();
        }
    }
}
