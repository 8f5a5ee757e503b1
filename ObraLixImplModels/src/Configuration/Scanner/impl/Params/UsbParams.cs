/*
 * Holds a scanner's USB settings as observable collections and validatable values that a UI can
 * bind to, and sends edits back to the scanner configurator. UpdateScannerParams pulls a fresh
 * snapshot from an IGkScanner's USB parameters. It brackets the refresh with UpdateStarted and
 * UpdateEnded so listeners can tell where a batch of changes begins and ends. Keystroke lists and
 * error lists are refilled with change notifications suspended, while each scalar setting is
 * handed to its matching getter. Each Set method that does work rejects a null argument with
 * WRN_PARAMS and otherwise forwards the value to the configurator under this scanner's Id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.Scanner;
using LibCoreCli;
using CoreCs;
using ObraLix.Models.Configuration.Scanner.Params;
using Catel;

namespace ObraLixImpl.Models.Configuration.Scanner.impl.Params
{
    public class UsbParams : ParamsBase, IUsbParams
    {
      /// <summary>
      /// Both events start with an empty handler, so they are never null and can be raised without
      /// a null check, as UpdateScannerParams does.
      /// </summary>
      public event EventHandler<EventArgs> UpdateStarted = (s, e) => { };
      public event EventHandler<EventArgs> UpdateEnded = (s, e) => { };

      /// <summary>
      /// These buffers are exposed only through getter properties, so callers change their contents
      /// but never the reference, and UpdateScannerParams refills them in place.
      /// </summary>
      private readonly FastObservableCollection<CKeyStroke?> m_Prefix = new FastObservableCollection<CKeyStroke?>();
      private readonly FastObservableCollection<CKeyStroke?> m_Postfix = new FastObservableCollection<CKeyStroke?>();
      private readonly FastObservableCollection<CKeyStroke?> m_FullString = new FastObservableCollection<CKeyStroke?>();
      private readonly FastObservableCollection<Result> m_FullStringErrors = new FastObservableCollection<Result>();
      private readonly FastObservableCollection<Result> m_PrefixErrors = new FastObservableCollection<Result>();
      private readonly FastObservableCollection<Result> m_SuffixErrors = new FastObservableCollection<Result>();
      private readonly ValidatableValue<uint?> m_PrefixLength = new ValidatableValue<uint?>();
      private readonly ValidatableValue<uint?> m_PostfixLength = new ValidatableValue<uint?>();
      private readonly ValidatableValue<uint?> m_ReadDelay = new ValidatableValue<uint?>();
      private readonly ValidatableValue<TUsbScannerKinds?> m_UsbScannerKind = new ValidatableValue<TUsbScannerKinds?>();
      private readonly ValidatableValue<TUsbMagneticCardReaderTracks?> m_CardReaderTrack = new ValidatableValue<TUsbMagneticCardReaderTracks?>();
      private readonly ValidatableValue<string> m_WeightGoodsPrefix = new ValidatableValue<string>();

      public UsbParams(Id<CScanner> ScannerId, IGkScannerConfigurator GkScannerConfigurator)
        : base(ScannerId, GkScannerConfigurator)
      {  }


      public ObservableCollection<CKeyStroke?> Prefix
      {
        get { return m_Prefix; }
      }

      public ObservableCollection<CKeyStroke?> Postfix
      {
        get { return m_Postfix; }
      }

      public ObservableCollection<CKeyStroke?> FullString
      {
        get { return m_FullString; }
      }

      public ObservableCollection<Result> FullStringErrors
      {
        get { return m_FullStringErrors; }
      }

      public ObservableCollection<Result> PrefixErrors
      {
        get { return m_PrefixErrors; }
      }

      public ObservableCollection<Result> SuffixErrors
      {
        get { return m_SuffixErrors; }
      }

      /// <summary>
      /// PrefixLength and PostfixLength are exposed as plain IValue, while the settings further
      /// down are exposed as IValidatableValue.
      /// </summary>
      public IValue<uint?> PrefixLength
      {
        get { return m_PrefixLength; }
      }

      public IValue<uint?> PostfixLength
      {
        get { return m_PostfixLength; }
      }

      public IValidatableValue<uint?> ReadDelay
      {
        get { return m_ReadDelay; }
      }

      public IValidatableValue<TUsbScannerKinds?> UsbScannerKind
      {
        get { return m_UsbScannerKind; }
      }

      public IValidatableValue<TUsbMagneticCardReaderTracks?> CardReaderTrack
      {
        get { return m_CardReaderTrack; }
      }

      public IValidatableValue<string> WeightGoodsPrefix
      {
        get { return m_WeightGoodsPrefix; }
      }
      protected override void UpdateScannerParams(IGkScanner Scanner)
      {
        // Raised before any work, and UpdateEnded is raised on both exit paths, so every started
        // refresh is matched by an end.
        UpdateStarted(this, EventArgs.Empty);

        var usbParams = Scanner.GetUsbParams();
        // With no USB parameters, the collections and values keep their previous contents instead
        // of being cleared.
        if (usbParams == null)
        {
          UpdateEnded(this, EventArgs.Empty);
          return;
        }
        // Suspending notifications while the error list is replaced lets bound views receive the
        // change as one batch instead of one event per item.
        using (m_FullStringErrors.SuspendChangeNotifications())
          usbParams.GetFullStringErrors().ReplaceTo(m_FullStringErrors);
        using (m_PrefixErrors.SuspendChangeNotifications())
          usbParams.GetPrefixErrors().ReplaceTo(m_PrefixErrors);
        using (m_SuffixErrors.SuspendChangeNotifications())
          usbParams.GetSuffixErrors().ReplaceTo(m_SuffixErrors);
        // Cleared through the public properties, so these clears raise notifications, before the
        // getters run; the lists are refilled further down.
        FullString.Clear();
        Postfix.Clear();
        Prefix.Clear();
        // Each value holder object itself is passed to the matching getter on usbParams, rather
        // than a value being returned and assigned here.
        usbParams.GetPrefixLength(m_PrefixLength);
        usbParams.GetSuffixLength(m_PostfixLength);
        usbParams.GetReadDelay(m_ReadDelay);
        usbParams.GetUsbScannerKind(m_UsbScannerKind);
        usbParams.GetCardReaderTrack(m_CardReaderTrack);
        usbParams.GetWeightGoodsPrefix(m_WeightGoodsPrefix);
        // Items are appended one at a time into the now-empty collection, with notifications held
        // back until the using block ends.
        using (m_FullString.SuspendChangeNotifications())
          usbParams.GetFullString().ForEach(m_FullString.Add);
        using (m_Postfix.SuspendChangeNotifications())
          usbParams.GetSuffix().ForEach(m_Postfix.Add);
        using (m_Prefix.SuspendChangeNotifications())
           usbParams.GetPrefix().ForEach(m_Prefix.Add);

        UpdateEnded(this, EventArgs.Empty);
      }

      #region Public interface methods
      public Result SetPrefix(IList<CKeyStroke?> Prefix)
      {
        return ResCode.NOT_IMPLEMENTED;
      }

      public Result SetPostfix(IList<CKeyStroke?> Postfix)
      {
        return ResCode.NOT_IMPLEMENTED;
      }

      public Result SetReadDelay(uint? ReadDelay)
      {
        // A null delay is refused here with WRN_PARAMS and never reaches the configurator; the
        // setters below follow the same pattern.
        if (!ReadDelay.HasValue)
          return ResCode.WRN_PARAMS;
        // Id identifies this scanner to the configurator, and the configurator's Result is
        // returned to the caller unchanged.
        return m_GkScannerConfigurator.SetUSBScannerReadDelay(Id, ReadDelay.Value);
      }

      public Result SetUsbScannerKind(TUsbScannerKinds? UsbScannerKind)
      {
        if (!UsbScannerKind.HasValue)
          return ResCode.WRN_PARAMS;
        return m_GkScannerConfigurator.SetUSBScannerUsbScannerKind(Id, UsbScannerKind.Value);
      }

      public Result SetCardReaderTrack(TUsbMagneticCardReaderTracks? CardReaderTrack)
      {
        if (!CardReaderTrack.HasValue)
          return ResCode.WRN_PARAMS;
        return m_GkScannerConfigurator.SetUSBScannerCardReaderTrack(Id, CardReaderTrack.Value);
      }

      public Result SetWeightGoodsPrefix(string WeightGoodsPrefix)
      {
        if (WeightGoodsPrefix == null)
          return ResCode.WRN_PARAMS;
        return m_GkScannerConfigurator.SetUSBScannerWeightGoodsPrefix(Id, WeightGoodsPrefix);
      } 
      #endregion
    }
}
