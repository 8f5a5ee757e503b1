/*
 * Declares the contracts for reading and editing bank card terminal settings in the configurator.
 * IGkBankCardTerminal exposes one terminal's common fields and hands out a separate parameter
 * interface for each protocol. IGkBankCardTerminalConfigurator changes those same fields by
 * terminal Id, and each setter returns a CoreCli.Result. Most readers do not return a value; they
 * fill an IUpdatableValue<T> passed in by the caller, and nullable type arguments let that value
 * be null. The demo terminal's simulation-kind enum and its parameter interface close the file.
 */
using System;
using System.Collections.Generic;
using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Common.Enums;
using VelveTo.Common;
using VelveTo.ConfiguratorV2;

namespace VelveTo.Configurator.BankCardTerminal
{
   /// <summary>
   /// Read side of one protocol's settings; the matching writes are the
   /// SetSberbankBankCardTerminal* methods of IGkBankCardTerminalConfigurator, which take a
   /// terminal Id instead of working through this object.
   /// </summary>
   public  interface IGkSberBankCardTerminalParams
   {
      void GetPathToLibrary(IUpdatableValue<string> Value);
      /// <summary>
      /// bool? lets the filled value be null. The matching setter takes a plain bool, so through
      /// these interfaces the flag can be set to true or false but not back to null.
      /// </summary>
      void GetUseSetGUIHandlers(IUpdatableValue<bool?> Value);
      void GetPassCardHashForStorno(IUpdatableValue<bool?> Value);
   }

   /// <summary>
   /// The port is read as uint? but written through SetUnitellerBankCardTerminalUnitellerPort as
   /// uint, so callers unwrap the nullable before writing.
   /// </summary>
   public  interface IGkUnitellerBankCardTerminalParams
   {
      void GetUnitellerIp(IUpdatableValue<string> Value);
      void GetUnitellerPort(IUpdatableValue<uint?> Value);
      void GetTerminalNumber(IUpdatableValue<string> Value);
   }

   /// <summary>
   /// Holds five settings read as strings and one timeout read as uint?, each with its own setter
   /// on the configurator.
   /// </summary>
   public  interface IGkNorrodexMerchantApiBankCardTerminalParams
   {
      void GetNorrodexServiceUrl(IUpdatableValue<string> Value);
      void GetNorrodexServiceSsl(IUpdatableValue<string> Value);
      void GetNorrodexTerminalNumber(IUpdatableValue<string> Value);
      /// <summary>
      /// Read into a plain string container like the other text fields; the interface adds no
      /// separate handling for this value.
      /// </summary>
      void GetNorrodexSecretKey(IUpdatableValue<string> Value);
      void GetNorrodexOperationTimeout(IUpdatableValue<uint?> Value);
   }

   public  interface IGkInpasBankCardTerminalParams
   {
      void GetTerminalNumber(IUpdatableValue<string> Value);
   }

   public  interface IGkPBFBankCardTerminalParams
   {
      void GetTerminalNumber(IUpdatableValue<string> Value);
   }

   /// <summary>
   /// Mixes scalar settings with an indexed list of fuel bindings. The list is read through the
   /// count and the two index-taking getters.
   /// </summary>
   public  interface IGkDushanbeCityBankCardTerminalParams
   {
      void GetPathToDll(IUpdatableValue<string> Value);
      void GetPrintAuthTransReports(IUpdatableValue<bool?> Value);
      /// <summary>
      /// Number of fuel binding entries that the Index parameter of the next two getters addresses;
      /// for a count of 3, Index values 0, 1 and 2 cover the list.
      /// </summary>
      uint GetFuelKindsCount();
      /// <summary>
      /// Index here and in GetProcessingFuelId refers to the same entry, so reading both with the
      /// same Index yields one fuel kind id paired with one int? processing fuel id.
      /// </summary>
      void GetGasKitFuelKindId(uint Index, IUpdatableValue<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind>> Value);
      /// <summary>
      /// int? (signed, nullable) differs from the uint? used elsewhere for counts and numbers; the
      /// filled value can be null for an entry.
      /// </summary>
      void GetProcessingFuelId(uint Index, IUpdatableValue<int?> Value);
   }

   /// <summary>
   /// The largest parameter group, with a main and a reserve URL/SSL pair and three bank
   /// identifiers, all read as strings. Each field has its own
   /// SetFuelBusinessSberbankBankCardTerminal* setter.
   /// </summary>
   public  interface IGkFuelBusinessSberbankBankCardTerminalParams
   {
      void GetPathToPilotLibrary(IUpdatableValue<string> Value);
      void GetFuelBusinessSberbankServiceUrl(IUpdatableValue<string> Value);
      void GetFuelBusinessSberbankServiceSsl(IUpdatableValue<string> Value);
      void GetReserveServiceUrl(IUpdatableValue<string> Value);
      void GetReserveServiceSsl(IUpdatableValue<string> Value);
      void GetHostId(IUpdatableValue<string> Value);
      void GetBankAcquireID(IUpdatableValue<string> Value);
      void GetBankMerchantID(IUpdatableValue<string> Value);
      void GetBankTerminalID(IUpdatableValue<string> Value);
      void GetUseSetGUIHandlers(IUpdatableValue<bool?> Value);
      void GetPassCardHashForStorno(IUpdatableValue<bool?> Value);
   }

   public  interface IGkCBTBankCardTerminalParams
   {
      void GetURL(IUpdatableValue<string> Value);
      void GetDeviceID(IUpdatableValue<string> Value);
   }

   public  interface IGkTrposBankCardTerminalParams
   {
      void GetConfigFileName(IUpdatableValue<string> Value);
      void GetEcrNumber(IUpdatableValue<uint?> Value);
   }

   /// <summary>
   /// A single fuel-kind-to-purse mapping. It derives from IGkItem, and GetId gives the fuel kind
   /// id that the configurator's SetPetrolPlusBankCardTerminalFuelKindPurseBinding uses to address
   /// the same binding.
   /// </summary>
   public  interface IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding : IGkItem
   {
      void GetId(IUpdatableValue<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind>> Value);
      void GetIsGoods(IUpdatableValue<bool?> Value);
      /// <summary>
      /// uint? so a binding can report no purse number. The setter also accepts uint?, so null can
      /// be passed on write as well.
      /// </summary>
      void GetPurseNum(IUpdatableValue<uint?> Value);
   }

   public  interface IGkPetrolPlusBankCardTerminalParams
   {
      void GetComPortNumber(IUpdatableValue<uint?> Value);
      void GetComPortBaudRate(IUpdatableValue<uint?> Value);
      void GetIsUnconditionalReturn(IUpdatableValue<bool?> Value);
      /// <summary>
      /// Number of bindings reachable through the uint overload of GetFuelKindPurseBindings.
      /// </summary>
      uint GetFuelKindPurseBindingsCount();
      /// <summary>
      /// Looks a binding up by fuel kind id. The overload below reaches the same bindings by
      /// position, so callers can either enumerate them or go straight to one fuel kind.
      /// </summary>
      IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding GetFuelKindPurseBindings(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind> FuelKindId);
      IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding GetFuelKindPurseBindings(uint Index);
   }

   public  interface IGkTinkoffSBPBankCardTerminalParams
   {
      void GetServiceUrl(IUpdatableValue<string> Value);
      void GetServiceSsl(IUpdatableValue<string> Value);
      void GetTerminalKey(IUpdatableValue<string> Value);
      void GetTokenPassword(IUpdatableValue<string> Value);
      void GetReferenceLiveMinutes(IUpdatableValue<uint?> Value);
   }

   public  interface IGkKaspiPayBankCardTerminalParams
   {
      void GetUrl(IUpdatableValue<string> Value);
   }

   public  interface IGkAzryBankCardTerminalParams
   {
      void GetPort(IUpdatableValue<string> Value);
      void GetTerminalNumber(IUpdatableValue<string> Value);
   }

   public  interface IGkHalykBankCardTerminalParams
   {
      void GetUrl(IUpdatableValue<string> Value);
   }

   /// <summary>
   /// One configured terminal as seen by the configurator UI. Common fields come first, then
   /// GetErrors, then one accessor per protocol parameter group.
   /// </summary>
   public  interface IGkBankCardTerminal : IGkConfiguratorItem, IGkCheckable
   {
      /// <summary>
      /// Returned directly, unlike the other fields, which are read through IUpdatableValue. The Id
      /// is the key every IGkBankCardTerminalConfigurator setter takes to address this terminal.
      /// </summary>
      CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> GetId();
      void GetNum(IUpdatableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal>> Value);
      /// <summary>
      /// Nullable, so the filled value can be null. SetProtocol only accepts a non-null
      /// TBankCardTerminalProtocols, so it cannot clear the protocol once one is set.
      /// </summary>
      void GetProtocol(IUpdatableValue<VelveTo.Common.Enums.TBankCardTerminalProtocols?> Value);
      void GetModuleId(IUpdatableValue<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule>> Value);
      /// <summary>
      /// List of protocols offered alongside the current value from GetProtocol.
      /// GetAppropriateModuleIds plays the same role for GetModuleId.
      /// </summary>
      IList<VelveTo.Common.Enums.TBankCardTerminalProtocols> GetAppropriateProtocols();
      IList<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule>> GetAppropriateModuleIds();
      void GetUserComment(IUpdatableValue<string> Value);
      /// <summary>
      /// Errors come back as a list of CoreCli.Result, the same type the configurator setters
      /// return.
      /// </summary>
      IList<CoreCli.Result> GetErrors();
      /// <summary>
      /// One accessor per protocol parameter group follows. Each returns the group's read
      /// interface, and the group's writes are the configurator setters whose names carry the same
      /// protocol prefix.
      /// </summary>
      IGkDemoBankCardTerminalParams GetDemoBankCardTerminalParams();
      IGkSberBankCardTerminalParams GetSberBankCardTerminalParams();
      IGkUnitellerBankCardTerminalParams GetUnitellerBankCardTerminalParams();
      IGkNorrodexMerchantApiBankCardTerminalParams GetNorrodexMerchantApiBankCardTerminalParams();
      IGkInpasBankCardTerminalParams GetInpasBankCardTerminalParams();
      IGkArcus2BankCardTerminalParams GetArcus2BankCardTerminalParams();
      IGkPBFBankCardTerminalParams GetPBFBankCardTerminalParams();
      IGkDushanbeCityBankCardTerminalParams GetDushanbeCityBankCardTerminalParams();
      IGkFuelBusinessSberbankBankCardTerminalParams GetFuelBusinessSberbankBankCardTerminalParams();
      IGkCBTBankCardTerminalParams GetCBTBankCardTerminalParams();
      IGkTrposBankCardTerminalParams GetTrposBankCardTerminalParams();
      IGkPetrolPlusBankCardTerminalParams GetPetrolPlusBankCardTerminalParams();
      IGkTinkoffSBPBankCardTerminalParams GetTinkoffSBPBankCardTerminalParams();
      IGkKaspiPayBankCardTerminalParams GetKaspiPayBankCardTerminalParams();
      IGkAzryBankCardTerminalParams GetAzryBankCardTerminalParams();
      IGkHalykBankCardTerminalParams GetHalykBankCardTerminalParams();
   }

   /// <summary>
   /// Write side for terminals, built on IGkConfigurator&lt;CBankCardTerminal&gt;. Every method
   /// takes the terminal Id first and reports its outcome as a CoreCli.Result rather than through a
   /// return value.
   /// </summary>
   public  interface IGkBankCardTerminalConfigurator : IGkConfigurator<CoreCs.BaseTypes.CBankCardTerminal>
   {
      CoreCli.Result SetProtocol(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, VelveTo.Common.Enums.TBankCardTerminalProtocols Value);
      CoreCli.Result SetModuleId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> Value);
      CoreCli.Result SetNum(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal> Num);
      CoreCli.Result SetUserComment(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string UserComment);
      /// <summary>
      /// Paired with StopCheckingDeviceState, which takes the same Id.
      /// </summary>
      CoreCli.Result CheckDeviceState(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id);
      CoreCli.Result StopCheckingDeviceState(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id);
      CoreCli.Result SetDemoBankCardTerminalSimulationKind(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, TDemoBankCardTerminalSimulationKinds Value);
      CoreCli.Result SetSberbankBankCardTerminalPathToLibrary(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      /// <summary>
      /// MarshalAs(UnmanagedType.U1) makes the bool cross a native call boundary as a single byte
      /// instead of the default four-byte Windows BOOL. Every bool setter in this interface carries
      /// the same attribute.
      /// </summary>
      CoreCli.Result SetSberbankBankCardTerminalUseSetGUIHandlers(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value);
      CoreCli.Result SetSberbankBankCardTerminalPassCardHashForStorno(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value);
      CoreCli.Result SetUnitellerBankCardTerminalUnitellerIp(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetUnitellerBankCardTerminalUnitellerPort(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value);
      CoreCli.Result SetUnitellerBankCardTerminalTerminalNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetNorrodexMerchantApiBankCardTerminalNorrodexServiceUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetNorrodexMerchantApiBankCardTerminalNorrodexServiceSsl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetNorrodexMerchantApiBankCardTerminalNorrodexTerminalNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetNorrodexMerchantApiBankCardTerminalNorrodexSecretKey(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetNorrodexMerchantApiBankCardTerminalNorrodexOperationTimeout(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value);
      CoreCli.Result SetInpasBankCardTerminalTerminalNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetArcus2BankCardTerminalReserved(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetPBFBankCardTerminalTerminalNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetDushanbeCityBankCardTerminalPathToDll(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetDushanbeCityBankCardTerminalPrintAuthTransReports(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value);
      /// <summary>
      /// FuelId is typed as ValueType, so any struct, boxed, compiles as an argument. Index selects
      /// the entry read back through GetGasKitFuelKindId and GetProcessingFuelId with the same
      /// Index.
      /// </summary>
      CoreCli.Result SetDushanbeCityBankCardTerminalFuelBinding(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Index, ValueType FuelId);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalPathToPilotLibrary(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceSsl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalReserveServiceUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalReserveServiceSsl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalHostId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalBankAcquireID(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalBankMerchantID(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalBankTerminalID(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalUseSetGUIHandlers(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value);
      CoreCli.Result SetFuelBusinessSberbankBankCardTerminalPassCardHashForStorno(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value);
      CoreCli.Result SetCBTBankCardTerminalURL(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetCBTBankCardTerminalDeviceID(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetTrposBankCardTerminalConfigFileName(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetTrposBankCardTerminalEcrNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value);
      CoreCli.Result SetPetrolPlusBankCardTerminalComPortNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value);
      CoreCli.Result SetPetrolPlusBankCardTerminalComPortBaudRate(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value);
      CoreCli.Result SetPetrolPlusBankCardTerminalIsUnconditionalReturn(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value);
      /// <summary>
      /// Addresses the binding by fuel kind id rather than by index. PurseNum is uint?, so null can
      /// be passed for a binding.
      /// </summary>
      CoreCli.Result SetPetrolPlusBankCardTerminalFuelKindPurseBinding(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind> FuelKindId, uint? PurseNum);
      CoreCli.Result SetTinkoffSBPBankCardTerminalServiceUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetTinkoffSBPBankCardTerminalServiceSsl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetTinkoffSBPBankCardTerminalTerminalKey(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetTinkoffSBPBankCardTerminalTokenPassword(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetTinkoffSBPBankCardTerminalReferenceLiveMinutes(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value);
      CoreCli.Result SetKaspiPayBankCardTerminalUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetAzryBankCardTerminalPort(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetAzryBankCardTerminalTerminalNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
      CoreCli.Result SetHalykBankCardTerminalUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value);
   }

   /// <summary>
   /// Simulation modes for the demo terminal. The numbers are explicit, so reordering the members
   /// does not change their values.
   /// </summary>
   public enum  TDemoBankCardTerminalSimulationKinds
   {
      /// <summary>
      /// Value 0 is also what default(TDemoBankCardTerminalSimulationKinds) yields, so an unset
      /// enum field reads as DemoSimulationUNDEFINED.
      /// </summary>
      DemoSimulationUNDEFINED = 0,
      DemoSimulationSimpleMoney = 1,
      DemoSimulationMoneySumWithoutVisuals = 2,
      DemoSimulationNorrodex = 3,
      DemoSimulationLitreFund = 4
   }

   /// <summary>
   /// Parameter group returned by GetDemoBankCardTerminalParams. Its single setting is written
   /// through SetDemoBankCardTerminalSimulationKind.
   /// </summary>
   public  interface IGkDemoBankCardTerminalParams
   {
      /// <summary>
      /// Nullable, so the filled value can be null, which is separate from the
      /// DemoSimulationUNDEFINED member. The setter takes a non-nullable kind.
      /// </summary>
      void GetSimulationKind(IUpdatableValue<TDemoBankCardTerminalSimulationKinds?> Value);
      /// <summary>
      /// List of kinds offered next to the current value, matching how GetAppropriateProtocols
      /// accompanies GetProtocol.
      /// </summary>
      IList<TDemoBankCardTerminalSimulationKinds> GetAppropriateSimulationKinds();
   }
}
