/*
 * Mirrors licence and activation data from an IGasKitInfo source into observable values for
 * binding, and derives one activation status from it. The constructor subscribes to the source's
 * Updated event and refreshes once right away. Each later event copies the source fields again and
 * recomputes the status and the time left until licence loss. Closing the view model unsubscribes.
 * A command toggles whether the activation info panel is open.
 */
using System;
using VelveTo.GasKitInfo;
using ObraLix.Models.TheChief;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;
using LibCsMvvm.Commands;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using Catel;

namespace ObraLix.ViewModels.Sys
{
public class ActivationInfoViewModel : GkViewModelBase
{
   public ActivationInfoViewModel( IGasKitInfo       GasKitInfo,
                                   IGkCommandFactory GkCommandFactory,
                                   ILog              Log )
   {
      Argument.IsNotNull( "Log",            Log            );
      m_Log = CreateLog( Log );

      Argument.IsNotNull( "GkCommandFactory", GkCommandFactory );
      Argument.IsNotNull( "GasKitInfo",       GasKitInfo       );

      m_GasKitInfo = GasKitInfo;
      // The handler is removed in OnClosed; until then the source holds a reference to this view
      // model and keeps refreshing it.
      m_GasKitInfo.Updated += OnGasKitInfoUpdated;

      // The first refresh fills every value and the status before any Updated event arrives.
      UpdateGasKitInfo();

      InitCommands( GkCommandFactory );
   }

   protected override void OnClosed( Boolean? Result )
   {
      // Without this, the source would keep this closed view model alive and keep writing to its
      // values.
      m_GasKitInfo.Updated -= OnGasKitInfoUpdated;
      base.OnClosed( Result );
   }

   private void OnGasKitInfoUpdated( Object Sender, EventArgs E )
   {
      Logs.Trace( m_Log, "OnGasKitInfoUpdated()" );
      UpdateGasKitInfo();
   }

   private void UpdateGasKitInfo()
   {
      m_LastLicenceOnlineCheckResult.Value = m_GasKitInfo.LastLicenceOnlineCheckResult;
      m_FunctionalLostTime          .Value = m_GasKitInfo.FunctionalLostTime;
      m_LicenceLostTime             .Value = m_GasKitInfo.LicenceLostTime;
      m_LastLicenceOnlineCheckTime  .Value = m_GasKitInfo.LastLicenceOnlineCheckTime;
      m_OnlineCheckInterval         .Value = m_GasKitInfo.OnlineCheckInterval;

      // The two status traces bracket the recalculation, so the log shows the status before and
      // after it.
      Logs.Trace( m_Log, "UpdateGasKitInfo(): CurrentActivationStatus: {0}", m_CurrentActivationStatus.Value  );
      UpdateActivationInfo();
      Logs.Trace( m_Log, "UpdateGasKitInfo(): CurrentActivationStatus: {0}", m_CurrentActivationStatus.Value  );
      Logs.Trace( m_Log, "UpdateGasKitInfo(): IsActivationInfoOpen: {0}"   , IsActivationInfoOpen            );
   }

   private void UpdateActivationInfo()
   {
      m_CurrentActivationStatus.Value = ActivationStatus.FullWorkMode;
      // The time is read here and passed in, so DeternimeActivationStatus reads no clock itself.
      DateTime timeNow = DateTime.Now;

      m_CurrentActivationStatus.Value = DeternimeActivationStatus( m_GasKitInfo,
                                                                   timeNow,
                                                                   m_TimeToLicenceLoss );
   }

   /// <summary>
   /// The status comes from the licence state first. TimeToLicenceLoss is an extra output: it is
   /// cleared on every call and set only when the undefined/default branch finds an expiry date.
   /// Data marked invalid gives FullWorkMode.
   /// </summary>
   public static ActivationStatus DeternimeActivationStatus( IGasKitInfo GasKitInfo, DateTime TimeNow, DispatcherEditableValue<TimeSpan?> TimeToLicenceLoss )
   {
      TimeToLicenceLoss.Value = null;
      if( !GasKitInfo.IsDataValid )
      {
         return ActivationStatus.FullWorkMode;
      }

      switch( GasKitInfo.GasKitLicenceState )
      {
         case TLicenceState.LicenceState_FullValid:
            return ActivationStatus.FullWorkMode;

         case TLicenceState.LicenceState_TemporaryValid:
            return ActivationStatus.FunctionalTemporaryValidMode;

         case TLicenceState.LicenceState_Restricted:
            return ActivationStatus.RestrictedWorkMode;

         // An undefined or unknown state is decided in order: a failed online check wins, then a
         // missing expiry date means full mode, and otherwise the time left decides.
         case TLicenceState.LicenceState_Undefine:
         default:
            if( IsOnlineCheckFailed(GasKitInfo) )
            {
               return ActivationStatus.OnlineCheckFailed;
            }

            if( GasKitInfo.LicenceExpireDate == null )
            {
               return ActivationStatus.FullWorkMode;
            }

            // The span is negative if the expiry date has already passed.
            TimeToLicenceLoss.Value = GasKitInfo.LicenceExpireDate - TimeNow;
            // Example: expiry 10 days from now is under 15 days, giving BeforeLicenceLostMode; 20
            // days gives FullWorkMode; an expiry 3 days ago gives −3 days, which is also under the
            // limit.
            if( TimeToLicenceLoss.GetVal() < TimeSpan.FromDays(15.0) )
            {
               return ActivationStatus.BeforeLicenceLostMode;
            }

            return ActivationStatus.FullWorkMode;
      }
   }

   /// <summary>
   /// Reports a failure only for an undefined state with a certificate licence and a set check
   /// interval; in that case the last online check result decides.
   /// </summary>
   private static Boolean IsOnlineCheckFailed( IGasKitInfo GasKitInfo )
   {
      if( GasKitInfo.GasKitLicenceState != TLicenceState.LicenceState_Undefine )
      {
         return false;
      }

      if( GasKitInfo.GetLicenceKind != TLicenceKind.LicenceKind_Certificate )
      {
         return false;
      }

      if( GasKitInfo.OnlineCheckInterval == null )
      {
         return false;
      }

      // The last check result is cast to Boolean; false counts as a failed check.
      return !(Boolean)GasKitInfo.LastLicenceOnlineCheckResult;
   }

   private void InitCommands( IGkCommandFactory GkCommandFactory )
   {
      ShowActivationInfoScreen = GkCommandFactory
                                 .CreateCommand( OnShowActivationInfoScreenExecute, "ShowActivationInfoScreen" )
                                 .Build();

      RegisterCommand( ShowActivationInfoScreen );
   }

   public ICommand ShowActivationInfoScreen { get; private set; }

   private Result OnShowActivationInfoScreenExecute()
   {
      // Each run flips the panel state, so the same command both opens and closes it; it always
      // returns Ok.
      IsActivationInfoOpen = !IsActivationInfoOpen;
      return ResCode.Ok;
   }

   /// <summary>
   /// Backed by Catel's registered property data, so setting it goes through Catel's change
   /// notification.
   /// </summary>
   public Boolean IsActivationInfoOpen
   {
      get { return GetValue<Boolean>( IsActivationInfoOpenProperty ); }
      set { SetValue( IsActivationInfoOpenProperty, value );          }
   }

   public IValue<Result> LastLicenceOnlineCheckResult
   {
      get { return m_LastLicenceOnlineCheckResult; }
   }

   public IValue<DateTime?> FunctionalLostTime
   {
      get { return m_FunctionalLostTime; }
   }

   public IValue<DateTime?> LicenceLostTime
   {
      get { return m_LicenceLostTime; }
   }

   public IValue<ActivationStatus> CurrentActivationStatus
   {
      get { return m_CurrentActivationStatus; }
   }

   public IValue<DateTime?> LastLicenceOnlineCheckTime
   {
      get { return m_LastLicenceOnlineCheckTime; }
   }

   public IValue<TimeSpan?> OnlineCheckInterval
   {
      get { return m_OnlineCheckInterval; }
   }

   /// <summary>
   /// Null unless the last status calculation reached a licence expiry date.
   /// </summary>
   public IValue<TimeSpan?> TimeToLicenceLoss
   {
      get { return m_TimeToLicenceLoss; }
   }

   private readonly IGasKitInfo m_GasKitInfo;

   public static readonly PropertyData IsActivationInfoOpenProperty = RegisterProperty<ActivationInfoViewModel, Boolean>( Vm => Vm.IsActivationInfoOpen );
   private ILog m_Log;

   /// <summary>
   /// Only this class writes these fields; the public properties expose them as read-only IValue
   /// views.
   /// </summary>
   private readonly DispatcherEditableValue<Result>           m_LastLicenceOnlineCheckResult = new DispatcherEditableValue<Result>();
   private readonly DispatcherEditableValue<DateTime?>        m_FunctionalLostTime           = new DispatcherEditableValue<DateTime?>();
   private readonly DispatcherEditableValue<DateTime?>        m_LicenceLostTime              = new DispatcherEditableValue<DateTime?>();
   private readonly DispatcherEditableValue<ActivationStatus> m_CurrentActivationStatus      = new DispatcherEditableValue<ActivationStatus>();
   private readonly DispatcherEditableValue<DateTime?>        m_LastLicenceOnlineCheckTime   = new DispatcherEditableValue<DateTime?>();
   private readonly DispatcherEditableValue<TimeSpan?>        m_OnlineCheckInterval          = new DispatcherEditableValue<TimeSpan?>();
   private readonly DispatcherEditableValue<TimeSpan?>        m_TimeToLicenceLoss            = new DispatcherEditableValue<TimeSpan?>();
}
}
