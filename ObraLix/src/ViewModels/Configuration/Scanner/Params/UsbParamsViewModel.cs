using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Configuration.Scanner.Params;
using ObraLix.ViewModels.Configuration.Helpers;
using VelveTo.Configurator;
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Helpers;
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using LibCsControls;
using LibCsMvvm;
using Catel.Data;
using Catel.MVVM;
using VelveTo.Configurator.Scanner;
using Catel;
using CoreCs.Builders;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Windows.Data;

namespace ObraLix.ViewModels.Configuration.Scanner.Params
{
    /// <summary>
    /// UsbParams view model.
    /// </summary>
    public class UsbParamsViewModel
        : GkViewModelBase
    {
        #region fields

        private readonly ValidationHelper m_FullStringValidator;
        private readonly ValidationHelper m_PrefixValidator;
        private readonly ValidationHelper m_SuffixValidator;
        private readonly ValidationHelper m_ReadDelayValidator;
        private readonly ValidationHelper m_UsbScannerKindValidator;
        private readonly ValidationHelper m_CardReaderTrackValidator;
        private readonly ValidationHelper m_WeightGoodsPrefixValidator;
        private static readonly char[] m_KeysSeparators = { ',', ' '};

        #endregion

        #region data fields

        /// <summary>
        /// Register the FullString property so it is known in the class.
        /// </summary>
        public static readonly PropertyData FullStringProperty = ModelBase.RegisterProperty<UsbParamsViewModel, string>(model => model.FullString, null);

        /// <summary>
        /// Register the Postfix property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PostfixProperty = ModelBase.RegisterProperty<UsbParamsViewModel, string>(model => model.Postfix, null);

        /// <summary>
        /// Register the Prefix property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PrefixProperty = ModelBase.RegisterProperty<UsbParamsViewModel, string>(model => model.Prefix, null);

        /// <summary>
        /// Register the PrefixOffsetProperty property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PrefixOffsetProperty = ModelBase.RegisterProperty<UsbParamsViewModel, int>(model => model.PrefixOffset, 0);

        /// <summary>
        /// Register the PostfixOffsetProperty property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PostfixOffsetProperty = ModelBase.RegisterProperty<UsbParamsViewModel, int>(model => model.PostfixOffset, 0);

        #endregion

        #region init

        public UsbParamsViewModel(
            IUsbParams UsbParams,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IValueEditorFactory ValueEditorFactory)
        {
            #region checks

            Argument.IsNotNull("UsbParams", UsbParams);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            #endregion

            this.UsbParams = UsbParams;

            var fullStringSrc = new CollectionViewSource();
            fullStringSrc.Source = UsbParams.FullString;
            var fullStringView = fullStringSrc.View;
            fullStringView.Filter = FilterKeyUpStrokes;
            var fullStringMapper = new ObservableCollectionMapper<CKeyStroke?>(fullStringView, Obj => (CKeyStroke?)Obj);
            RegisterDisposable(fullStringMapper);

            var prefixSrc = new CollectionViewSource();
            prefixSrc.Source = UsbParams.Prefix;
            var prefixView = prefixSrc.View;
            prefixView.Filter = FilterKeyUpStrokes;
            var prefixMapper = new ObservableCollectionMapper<CKeyStroke?>(prefixView, Obj => (CKeyStroke?)Obj);
            RegisterDisposable(prefixMapper);

            var postfixSrc = new CollectionViewSource();
            postfixSrc.Source = UsbParams.Postfix;
            var postfixView = postfixSrc.View;
            postfixView.Filter = FilterKeyUpStrokes;
            var postfixMapper = new ObservableCollectionMapper<CKeyStroke?>(postfixView, Obj => (CKeyStroke?)Obj);
            RegisterDisposable(postfixMapper);

            Source = fullStringMapper;
            Left = prefixMapper;
            Right = postfixMapper;

            ActualLeft = new ObservableCollection<CKeyStroke?>();
            Middle = new ObservableCollection<CKeyStroke?>();
            ActualRight = new ObservableCollection<CKeyStroke?>();

            // Init validation helpers.
            RegisterDisposable(m_FullStringValidator = new ValidationHelper(UsbParams.FullStringErrors));
            RegisterDisposable(m_PrefixValidator = new ValidationHelper(UsbParams.PrefixErrors));
            RegisterDisposable(m_SuffixValidator = new ValidationHelper(UsbParams.SuffixErrors));

            // Subscribe to collection changes.
            Source.CollectionChanged += UsbParamsFullStringOnCollectionChanged;
            Right.CollectionChanged += UsbParamsPostfixOnCollectionChanged;
            Left.CollectionChanged += UsbParamsPrefixOnCollectionChanged;

            // Subscribe to prefix/postfix length changes.
            UsbParams.PostfixLength.ValueChanged += PostfixLengthOnValueChanged;
            UsbParams.PrefixLength.ValueChanged += PrefixLengthOnValueChanged;

            // Update strings and calculate prefix & postfix offsets.
            UpdateStrings();
            CalculatePrefixOffset();
            CalculatePostfixOffset();

            // Subscribe to external updates.
            UsbParams.UpdateStarted += OnUpdateStarted;
            UsbParams.UpdateEnded += OnUpdateEnded;

            // Init and validate ReadDelay value.
            ReadDelay =
                ValueEditorFactory
                    .Create(
                        UsbParams.ReadDelay,
                        param => UsbParams.SetReadDelay(param),
                        "USBScanner_SetReadDelay")
                    .Async()
                    .Build();
            RegisterDisposable(m_ReadDelayValidator = new ValidationHelper(UsbParams.ReadDelay));

            // Init and validate WeightGoodsPrefix value.
            WeightGoodsPrefix =
                ValueEditorFactory
                    .Create(
                        UsbParams.WeightGoodsPrefix,
                        param => UsbParams.SetWeightGoodsPrefix(param),
                        "USBScanner_SetWeightGoodsPrefix")
                    .Async()
                    .Build();
            RegisterDisposable(m_WeightGoodsPrefixValidator = new ValidationHelper(UsbParams.WeightGoodsPrefix));

            // Init and validate UsbScannerKind value.
            InitUsbScannerKinds(UsbParams, AsyncItemsCollectionViewFactory);
            RegisterDisposable(m_UsbScannerKindValidator = new ValidationHelper(UsbParams.UsbScannerKind));

            // Init and validate CardReaderTrack value.
            InitCardReaderTracks(UsbParams, AsyncItemsCollectionViewFactory);
            RegisterDisposable(m_CardReaderTrackValidator = new ValidationHelper(UsbParams.CardReaderTrack));
        }

        /// <summary>
        /// ValueChanged event handler for 'PrefixLength' value.
        /// </summary>
        private void PrefixLengthOnValueChanged(object Sender, EventArgs Args)
        {
            CalculatePrefixOffset();
        }

        /// <summary>
        /// ValueChanged event handler for 'PostfixLength' value.
        /// </summary>
        private void PostfixLengthOnValueChanged(object Sender, EventArgs Args)
        {
            CalculatePostfixOffset();
        }

        /// <summary>
        /// Init UsbScannerKinds collection.
        /// </summary>
        private void InitUsbScannerKinds(IUsbParams UsbParams,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Get items collection.
            IList<TUsbScannerKinds?> itemsCollection =
                EnumItemsListGenerator.GetNullableItems<TUsbScannerKinds>(
                            TUsbScannerKinds.USBSKBarcodeScanner);

            // Create an items collection view.
            UsbScannerKinds =
                AsyncItemsCollectionViewFactory
                    .Create(
                        itemsCollection,
                        UsbParams.UsbScannerKind,
                        Item => Item,
                        param => UsbParams.SetUsbScannerKind(param),
                        "USBScanner_SetUsbScannerKind")
                    .Async()
                    .Build();
        }

        /// <summary>
        /// Init CardReaderTracks collection.
        /// </summary>
        private void InitCardReaderTracks(IUsbParams UsbParams,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Get items collection.
            IList<TUsbMagneticCardReaderTracks?> itemsCollection =
                EnumItemsListGenerator.GetNullableItems<TUsbMagneticCardReaderTracks>(
                            TUsbMagneticCardReaderTracks.MCRTTrack1);

            // Create an items collection view.
            CardReaderTracks =
                AsyncItemsCollectionViewFactory
                    .Create(
                        itemsCollection,
                        UsbParams.CardReaderTrack,
                        Item => Item,
                        param => UsbParams.SetCardReaderTrack(param),
                        "USBScanner_SetCardReaderTrack")
                    .Async()
                    .Build();
        }

        #endregion

        #region props

        /// <summary>
        /// Usb scanner parameters model.
        /// </summary>
        private IUsbParams UsbParams { get; set; }

        /// <summary>
        /// Control model.
        /// </summary>
        public IGkRangeSelector RangeSelector { get; set; }

        /// <summary>
        /// Get FullString string.
        /// </summary>
        public string FullString
        {
            get { return GetValue<string>(FullStringProperty); }
        }

        /// <summary>
        /// Get Postfix string.
        /// </summary>
        public string Postfix
        {
            get { return GetValue<string>(PostfixProperty); }
        }

        /// <summary>
        /// Get Prefix string.
        /// </summary>
        public string Prefix
        {
            get { return GetValue<string>(PrefixProperty); }
        }

        /// <summary>
        /// Get whole input scheme (strokes).
        /// </summary>
        public ObservableCollection<CKeyStroke?>
            Source { get; private set; }

        /// <summary>
        /// Get prefix scheme (strokes).
        /// </summary>
        public ObservableCollection<CKeyStroke?>
            Left { get; private set; }

        /// <summary>
        /// Get postfix scheme (strokes).
        /// </summary>
        public ObservableCollection<CKeyStroke?>
            Right { get; private set; }

        /// <summary>
        /// Get actual prefix scheme (strokes).
        /// </summary>
        public ObservableCollection<CKeyStroke?>
            ActualLeft { get; private set; }

        /// <summary>
        /// Get actual middle chars scheme (strokes).
        /// </summary>
        public ObservableCollection<CKeyStroke?>
            Middle { get; private set; }

        /// <summary>
        /// Get actual postfix scheme (strokes).
        /// </summary>
        public ObservableCollection<CKeyStroke?>
            ActualRight { get; private set; }

        /// <summary>
        /// Get prefix ox offset.
        /// </summary>
        public int PrefixOffset
        {
            get { return GetValue<int>(PrefixOffsetProperty); }
            private set { SetValue(PrefixOffsetProperty, value); }
        }

        /// <summary>
        /// Get postfix ox offset.
        /// </summary>
        public int PostfixOffset
        {
            get { return GetValue<int>(PostfixOffsetProperty); }
            private set { SetValue(PostfixOffsetProperty, value); }
        }

        /// <summary>
        /// Get read delay control model.
        /// </summary>
        public IValueEditor<uint?> ReadDelay { get; private set; }

        /// <summary>
        /// Get weight goods prefix control model.
        /// </summary>
        public IValueEditor<string> WeightGoodsPrefix { get; private set; }

        /// <summary>
        /// Get usb scanner kinds control model.
        /// </summary>
        public IItemsCollectionView<TUsbScannerKinds?> UsbScannerKinds { get; private set; }

        /// <summary>
        /// Get card reader tracks control model.
        /// </summary>
        public IItemsCollectionView<TUsbMagneticCardReaderTracks?> CardReaderTracks { get; private set; }

        /// <summary>
        /// Get FullString validator.
        /// </summary>
        public ValidationHelper FullStringValidator
        {
            get { return m_FullStringValidator; }
        }

        /// <summary>
        /// Get Prefix validator.
        /// </summary>
        public ValidationHelper PrefixValidator
        {
            get { return m_PrefixValidator; }
        }

        /// <summary>
        /// Get Suffix validator.
        /// </summary>
        public ValidationHelper SuffixValidator
        {
            get { return m_SuffixValidator; }
        }

        /// <summary>
        /// Get ReadDelay validator.
        /// </summary>
        public ValidationHelper ReadDelayValidator
        {
            get { return m_ReadDelayValidator; }
        }

        /// <summary>
        /// Get UsbScannerKind validator.
        /// </summary>
        public ValidationHelper UsbScannerKindValidator
        {
            get { return m_UsbScannerKindValidator; }
        }

        /// <summary>
        /// Get CardReaderTrack validator.
        /// </summary>
        public ValidationHelper CardReaderTrackValidator
        {
            get { return m_CardReaderTrackValidator; }
        }

        /// <summary>
        /// Get WeightGoodsPrefix validator.
        /// </summary>
        public ValidationHelper WeightGoodsPrefixValidator
        {
            get { return m_WeightGoodsPrefixValidator; }
        }

        #endregion

        #region commands

        /// <summary>
        /// Calculate prefix offset.
        /// </summary>
        private void CalculatePrefixOffset()
        {
            // Clear old chars.
            ActualLeft.Clear();

            int offset = 0;
            uint count = UsbParams.PrefixLength.GetVal();

            foreach (var stroke in UsbParams.FullString.TakeWhile(stroke => count != 0))
            {
                --count;

                if (FilterKeyUpStrokes(stroke))
                {
                    ++offset;
                    ActualLeft.Add(stroke);
                }
            }

            PrefixOffset = offset;
        }

        /// <summary>
        /// Calculate postfix offset.
        /// </summary>
        private void CalculatePostfixOffset()
        {
            // Clear old chars.
            ActualRight.Clear();

            int offset = Source.Count;
            uint count = UsbParams.PostfixLength.GetVal();

            foreach (var stroke in UsbParams.FullString.Reverse().TakeWhile(stroke => count != 0))
            {
                --count;

                if (FilterKeyUpStrokes(stroke))
                {
                    --offset;
                    ActualRight.Insert(0, stroke);
                }
            }

            PostfixOffset = offset;
        }

        /// <summary>
        /// Event handler for the external update started event.
        /// </summary>
        private void OnUpdateStarted(object Sender, EventArgs Args)
        {
            if (RangeSelector != null)
            {
                RangeSelector.StartExternalUpdate();
            }
        }

        /// <summary>
        /// Event handler for the external update ended event.
        /// </summary>
        private void OnUpdateEnded(object Sender, EventArgs Args)
        {
            if (RangeSelector != null)
            {
                RangeSelector.StopExternalUpdate();
            }
        }

        /// <summary>
        /// Select out only 'Key-Down' strokes.
        /// </summary>
        private bool FilterKeyUpStrokes(object Stroke)
        {
            return Stroke != null && !((CKeyStroke)Stroke).IsKeyup;
        }

        /// <summary>
        /// Close window method.
        /// </summary>
        protected override void OnClosed(bool? result)
        {
            // Unsubscribe from external updates.
            UsbParams.UpdateStarted -= OnUpdateStarted;
            UsbParams.UpdateEnded -= OnUpdateEnded;

            // Unsubscribe from collection changes.
            UsbParams.FullString.CollectionChanged -= UsbParamsFullStringOnCollectionChanged;
            UsbParams.Postfix.CollectionChanged -= UsbParamsPostfixOnCollectionChanged;
            UsbParams.Prefix.CollectionChanged -= UsbParamsPrefixOnCollectionChanged;

            // Unsubscribe from changing prefix/postfix length.
            UsbParams.PostfixLength.ValueChanged -= PostfixLengthOnValueChanged;
            UsbParams.PrefixLength.ValueChanged -= PrefixLengthOnValueChanged;

            base.OnClosed(result);
        }

        /// <summary>
        /// CollectionChanged event handler for FullString collection.
        /// </summary>
        private void UsbParamsFullStringOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            SetFullStringVm();

            CalculatePrefixOffset();
            CalculatePostfixOffset();
        }

        /// <summary>
        /// CollectionChanged event handler for Postfix collection.
        /// </summary>
        private void UsbParamsPostfixOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            SetPostfixVm();
        }

        /// <summary>
        /// CollectionChanged event handler for Prefix collection.
        /// </summary>
        private void UsbParamsPrefixOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            SetPrefixVm();
        }

        /// <summary>
        /// Update Postfix, Prefix and FullString strings.
        /// </summary>
        private void UpdateStrings()
        {
            SetPostfixVm();
            SetPrefixVm();
            SetFullStringVm();
        }

        /// <summary>
        /// Parse string representation of key strokes and 
        /// return collection of key strokes.
        /// </summary>
        private IList<CKeyStroke?> StringToStrokes(string KeysString)
        {
            var keys = KeysString.Split(m_KeysSeparators, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim());
            var strokes = new List<CKeyStroke?>();
            ushort code;

            foreach (var key in keys)
            {
                if (key.Length < 1)
                {
                    continue;
                }

                // Parse virtual keycode of a key stroke.
                bool parsed = ushort.TryParse(key, out code);

                // Check if virtual keycode was successfully parsed.
                if (parsed)
                {
                    // Create 'Key-Down' stroke.
                    strokes.Add(new CKeyStroke(code, false, false));
                }
            }

            return strokes;
        }

        /// <summary>
        /// Convert collection of key strokes to its string representation.
        /// </summary>
        private string StrokesToString(IEnumerable KeyStrokes)
        {
            StringBuilder builder = new StringBuilder();

            foreach (var item in KeyStrokes)
            {
                if (item == null)
                {
                    continue;
                }

                var stroke = (CKeyStroke) item;
                builder.Append(stroke.VirtualKeycode.ToString());
                builder.Append(", ");
            }

            // Remove trailing separator.
            if (builder.Length != 0)
            {
                builder.Remove(builder.Length - 2, 2);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Update Postfix string.
        /// </summary>
        private void SetPostfixVm()
        {
            SetValue(PostfixProperty, StrokesToString(Right));
        }

        /// <summary>
        /// Update Prefix string.
        /// </summary>
        private void SetPrefixVm()
        {
            SetValue(PrefixProperty, StrokesToString(Left));
        }

        /// <summary>
        /// Update FullString string.
        /// </summary>
        private void SetFullStringVm()
        {
            SetValue(FullStringProperty, StrokesToString(Source));
        }

        #endregion
    }
}
