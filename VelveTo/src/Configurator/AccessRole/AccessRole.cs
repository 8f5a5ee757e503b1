/*
 * Declares the access-role configuration contract in two halves: IGkAccessRoleConfigurator changes
 * roles selected by id, and IGkAccessRole reads one role. Reads write into IUpdatableValue
 * containers supplied by the caller instead of returning values.
 */
using System;
using System.Collections.Generic;
using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Common;
using VelveTo.ConfiguratorV2;
using VelveTo.AccessManager;

namespace VelveTo.Configurator.AccessRole
{
   public  interface IGkAccessRoleConfigurator : IGkConfigurator<CoreCs.BaseTypes.CAccessRole>
   {
      CoreCli.Result SetName(Id<CoreCs.BaseTypes.CAccessRole> Id, string Name);
      /// <summary>
      /// The MarshalAs U1 attribute marshals IsPermitted as a one-byte value, not the default
      /// four-byte Win32 BOOL.
      /// </summary>
      CoreCli.Result SetPermission(Id<CoreCs.BaseTypes.CAccessRole> Id, uint Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsPermitted);
      CoreCli.Result SetPermission(Id<CoreCs.BaseTypes.CAccessRole> Id, TAccessPermissions Permission, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsPermitted);
      /// <summary>
      /// The clone's id is returned through NewRoleId, alongside the Result.
      /// </summary>
      CoreCli.Result CloneRole(Id<CoreCs.BaseTypes.CAccessRole> Id, out Id<CoreCs.BaseTypes.CAccessRole> NewRoleId);
      CoreCli.Result SetReportFormPermission(Id<CoreCs.BaseTypes.CAccessRole> Id, Id<CoreCs.BaseTypes.CReportForm> FormId, TElementPermission Perm);
   }

   public  interface IGkAccessRole : IGkConfiguratorItem
   {
      CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessRole> GetId();
      void GetName(IUpdatableValue<string> Value);
      IList<CoreCli.Result> GetErrors();
      uint GetPermissionCount();
      CoreCli.Result GetPermission(TAccessPermissions Permission, IUpdatableValue<bool?> Value);
      CoreCli.Result GetIsPredetermined(IUpdatableValue<bool> IsPredetermined);
      uint GetReportFormPermissionsCount();
      /// <summary>
      /// Index steps through the entries counted by GetReportFormPermissionsCount. The Result goes
      /// to Res because the return value carries the form id.
      /// </summary>
      CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm> GetReportFormPermissionForm(uint Index, out CoreCli.Result Res);
      /// <summary>
      /// Looks up by form id, such as one obtained from GetReportFormPermissionForm.
      /// </summary>
      CoreCli.Result GetReportFormPermissionValue(Id<CoreCs.BaseTypes.CReportForm> FormId, IUpdatableValue<TElementPermission> Value);
   }
}
