/*
 * Copy, assign, construct and teardown routines for work-place configuration records that work on
 * raw memory at fixed byte offsets. The records include hot keys keyed by different ids, module
 * identificators, user actual settings, fiscal registers with pay types and tax sections, old
 * socket connections, sound effects, network addresses and report templates. In most keyed records
 * the id occupies the first 12 bytes and the configuration value starts at offset 12, and each
 * text member is copied through AssignSubstring. An embedded string keeps a capacity word at +20:
 * a value of 8 or more means its first word holds a heap block, while 7 with length 0 is the empty
 * state. Range helpers build a default iterator tag and hand off to tagged overloads, and the
 * shared-pointer helpers clear or swap the stored handle before releasing the old block.
 */
#pragma warning disable 109
using System.Runtime.InteropServices;

partial class Module1 {
	/// <summary>
	/// Copies the tax sections in [_First, _Last) into uninitialized storage at _Ptr, using the
	/// allocator embedded 12 bytes into self, and returns whatever the tagged overload returns.
	/// </summary>
	internal unsafe static Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* UninitCopyTaxSectionsIter(std.RecordBase36Alloc* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Last, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr) {
		std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag(), defaultTag = new std._Nonscalar_ptr_iterator_tag();
		tag = defaultTag;
		// The tag carries no data and only selects the tagged overload; both locals hold the same
		// default value.
		return (UninitCopyTaxSectionsTagged(_First, _Last, _Ptr, (std.CppValueCopy12*)((byte*)self + 12), tag));
	}
	
	/// <summary>
	/// Assigns a module-identificator entry: the two id words at offsets 0 and 4 are copied
	/// directly, bytes 8 to 11 are left as they are, and the identificator at +12 is
	/// copy-constructed in place rather than assigned.
	/// </summary>
	internal unsafe static std.LargeRecordEntry* AssignModuleIdentPair(std.LargeRecordEntry* self, std.LargeRecordEntry* _Right) {
		*(int*)self = *(int*)_Right;
		std.LargeRecordEntry* source = (std.LargeRecordEntry*)((byte*)_Right + 4);
		*(int*)((byte*)self + 4) = *(int*)source;
		// Copy construction here builds the identificator over the existing bytes at self+12, with
		// no step that releases the old contents first.
		CopyConstructModuleIdentificator((Selsavio.Cfg.CConfigModuleIdentificator*)((byte*)self + 12), (Selsavio.Cfg.CConfigModuleIdentificator*)((byte*)_Right + 12));
		return self;
	}
	
	/// <summary>
	/// Builds self from _Right, treating _Right's leading bytes as the user-actual id and its bytes
	/// from +12 as the configuration, by delegating to ConstructUserActualForWorkPlace.
	/// </summary>
	internal unsafe static std.RangeElementAdy* AssignUserActualCopy(std.RangeElementAdy* self, std.RangeElementAdy* _Right) {
		ConstructUserActualForWorkPlace((std.UserActualBase*)self, (Selsavio.GkTypes.CIdUserActual*)_Right, (Selsavio.Cfg.CConfigUserActualForWorkPlace*)((byte*)_Right + 12));
		return self;
	}
	
	/// <summary>
	/// Builds self from _Right through ConstructFiscalRegForWorkPlace, with _Right's head as the
	/// fiscal register id and its +12 part as the configuration.
	/// </summary>
	internal unsafe static std.FiscalRegEntry* AssignFiscalRegCopy(std.FiscalRegEntry* self, std.FiscalRegEntry* _Right) {
		ConstructFiscalRegForWorkPlace((std.FiscalRegBase*)self, (Selsavio.GkTypes.CIdFiscalReg*)_Right, (Selsavio.Cfg.CConfigFiscalRegForWorkPlace*)((byte*)_Right + 12));
		return self;
	}
	
	/// <summary>
	/// Fills _Count old socket connections starting at _First with copies of *_Pval through _Al;
	/// the extra 0 argument and the default tag pick the tagged overload.
	/// </summary>
	internal unsafe static void FillOldSocketConnections(Selsavio.Cfg.COldConfigSocketConnection_obsolete* _First, uint _Count, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Pval, std.OldSocketAllocator* _Al) {
		std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag(), defaultTag = new std._Nonscalar_ptr_iterator_tag();
		tag = defaultTag;
		FillOldSocketConnectionsTagged(_First, _Count, _Pval, _Al, 0, tag);
	}
	
	/// <summary>
	/// Copies [_First, _Last) onto already constructed connections at _Dest and returns the tagged
	/// overload's result.
	/// </summary>
	internal unsafe static Selsavio.Cfg.COldConfigSocketConnection_obsolete* CopyOldSocketConnections(Selsavio.Cfg.COldConfigSocketConnection_obsolete* _First, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Last, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Dest) {
		std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag(), defaultTag = new std._Nonscalar_ptr_iterator_tag();
		tag = defaultTag;
		return (CopySocketConnections(_First, _Last, _Dest, tag));
	}
	
	/// <summary>
	/// Copies old socket connections into uninitialized storage at _Ptr, using the allocator stored
	/// 12 bytes into the vector header self.
	/// </summary>
	internal unsafe static Selsavio.Cfg.COldConfigSocketConnection_obsolete* UninitCopyOldSocketConnections(std.OldSocketVector* self, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _First, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Last, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Ptr) {
		std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag(), defaultTag = new std._Nonscalar_ptr_iterator_tag();
		tag = defaultTag;
		return (UninitCopyOldSocketConnectionsTagged(_First, _Last, _Ptr, (std.OldSocketAllocator*)((byte*)self + 12), 0, tag));
	}
	
	/// <summary>
	/// Does nothing for any range, so IntSlot ranges get no per-element cleanup here.
	/// </summary>
	internal unsafe static void DestroyRangeNoop(std.IntSlot* _First, std.IntSlot* _Last, std.CppValueCopy14* _Al) {
	}
	
	/// <summary>
	/// Clears each 28-byte node from _First up to but not including _Last; an empty range (_First
	/// == _Last) does nothing, and _Last must be reachable from _First in 28-byte steps or the loop
	/// never stops.
	/// </summary>
	internal unsafe static void DestroyRange(std.NullableAltCursor* _First, std.NullableAltCursor* _Last, std.CppValueCopy15* _Al) {
		std.NullableAltCursor* _TempFirst = _First;
		if (_First != _Last) {
			do {
				ClearNodeContents((std.UserActualNode*)_TempFirst);
			} while ((_TempFirst = (std.NullableAltCursor*)((byte*)_TempFirst + 28)) != _Last);
		}
	}
	
	/// <summary>
	/// Returns a connection's leading string to the empty state: the capacity word sits at +20, the
	/// length at +16, and the character data or heap pointer at offset 0.
	/// </summary>
	internal unsafe static void ResetOldSocketConnection(Selsavio.Cfg.COldConfigSocketConnection_obsolete* self) {
		Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Ptr = (Selsavio.Cfg.COldConfigSocketConnection_obsolete*)((byte*)self + 20);
		// A capacity of 8 or more means the first word holds a heap block, so that block is
		// deleted; below 8 nothing is freed. Setting the capacity to 7 afterwards keeps a second
		// reset from deleting again.
		if (8u <= (uint)(*(int*)_Ptr)) {
			delete((void*)(*(int*)self));
		}
		*(int*)_Ptr = 7;
		*(int*)((byte*)self + 16) = 0;
		*(short*)self = 0;
	}
	
	/// <summary>
	/// Assigns a connection field by field: the whole string at offset 0, three words at +28, +32
	/// and +36, then the definition at +40.
	/// </summary>
	internal unsafe static Selsavio.Cfg.COldConfigSocketConnection_obsolete* AssignOldSocketConnection(Selsavio.Cfg.COldConfigSocketConnection_obsolete* self, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Right) {
		// Offset 0 and the largest uint count ask for the source text from its start with no
		// length limit.
		AssignSubstring((std.IteratorWf*)self, (std.IteratorWf*)_Right, 0, 4294967295);
		*(int*)((byte*)self + 28) = *(int*)((byte*)_Right + 28);
		*(int*)((byte*)self + 28 + 4) = *(int*)((byte*)_Right + 28 + 4);
		*(int*)((byte*)self + 28 + 8) = *(int*)((byte*)_Right + 28 + 8);
		// The definition at +40 goes through CopyDefinition instead of a raw word copy.
		CopyDefinition((Selsavio.GkTypes.DefinitionFlags*)((byte*)self + 40), (Selsavio.GkTypes.DefinitionFlags*)((byte*)_Right + 40));
		return self;
	}
	
	/// <summary>
	/// Assigns a fuel-pump hot key entry: the pump id through AssignFuelPumpId, then the hot key at
	/// +12, whose first word is copied directly and whose string at +4 goes through
	/// AssignSubstring.
	/// </summary>
	internal unsafe static std.ConfigHotKeyPointer* AssignHotKey(std.ConfigHotKeyPointer* self, std.ConfigHotKeyPointer* _Right) {
		AssignFuelPumpId((global::Selsavio.GkTypes.CIdFuelPump*)((Selsavio.GkTypes.FuelPumpId*)self), (global::Selsavio.GkTypes.CIdFuelPump*)((Selsavio.GkTypes.FuelPumpId*)_Right));
		Selsavio.Cfg.CConfigHotKey* target, source = (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 12);
		target = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 12);
		*(int*)target = *(int*)source;
		// The string goes through AssignSubstring instead of a word copy so the target keeps its
		// own storage rather than sharing the source's heap pointer.
		AssignSubstring((std.IteratorWf*)((byte*)target + 4), (std.IteratorWf*)((byte*)source + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Runs the same steps as AssignHotKey on the same layout.
	/// </summary>
	internal unsafe static std.ConfigHotKeyPointer* AssignHotKeyCopy(std.ConfigHotKeyPointer* self, std.ConfigHotKeyPointer* _Right) {
		AssignFuelPumpId((global::Selsavio.GkTypes.CIdFuelPump*)((Selsavio.GkTypes.FuelPumpId*)self), (global::Selsavio.GkTypes.CIdFuelPump*)((Selsavio.GkTypes.FuelPumpId*)_Right));
		Selsavio.Cfg.CConfigHotKey* target, source = (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 12);
		target = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 12);
		*(int*)target = *(int*)source;
		AssignSubstring((std.IteratorWf*)((byte*)target + 4), (std.IteratorWf*)((byte*)source + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Constructs a fuel-pump hot key entry from a separate id and hot key: the id's two words go
	/// to offsets 0 and 4, the hot key's first word to +12, and its text to +16.
	/// </summary>
	internal unsafe static std.FuelPumpBase* ConstructFuelPumpHotKey(std.FuelPumpBase* self, Selsavio.GkTypes.CIdFuelPump* _Val1, Selsavio.Cfg.CConfigHotKey* _Val2) {
		*(int*)self = *(int*)_Val1;
		Selsavio.Cfg.CConfigHotKey* hotKey;
		Selsavio.CStr* text;
		Selsavio.GkTypes.CIdFuelPump* idPart = (Selsavio.GkTypes.CIdFuelPump*)((byte*)_Val1 + 4);
		*(int*)((byte*)self + 4) = *(int*)idPart;
		hotKey = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 12);
		*(int*)hotKey = *(int*)_Val2;
		// Puts the new string into the empty state (capacity 7, length 0, first character 0), the
		// same state ResetOldSocketConnection leaves, before any text is copied into it.
		text = (Selsavio.CStr*)((byte*)hotKey + 4);
		*(int*)((byte*)text + 20) = 7;
		*(int*)((byte*)text + 16) = 0;
		*(short*)text = 0;
		// With the target now in a known empty state, AssignSubstring copies the hot key text from
		// _Val2+4.
		AssignSubstring((std.IteratorWf*)text, (std.IteratorWf*)((byte*)_Val2 + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Assigns an entry whose id part is a FlagWordAlt handled by AssignFlaggedAlt, followed by the
	/// same hot key copy at +12 as AssignHotKey.
	/// </summary>
	internal unsafe static std.HotKeyHolderB* AssignAkgHotKey(std.HotKeyHolderB* self, std.HotKeyHolderB* _Right) {
		AssignFlaggedAlt((Selsavio.GkTypes.FlagWordAlt*)self, (Selsavio.GkTypes.FlagWordAlt*)_Right);
		Selsavio.Cfg.CConfigHotKey* target, source = (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 12);
		target = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 12);
		*(int*)target = *(int*)source;
		AssignSubstring((std.IteratorWf*)((byte*)target + 4), (std.IteratorWf*)((byte*)source + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Runs the same steps as AssignAkgHotKey.
	/// </summary>
	internal unsafe static std.HotKeyHolderB* AssignAkgHotKeyCopy(std.HotKeyHolderB* self, std.HotKeyHolderB* _Right) {
		AssignFlaggedAlt((Selsavio.GkTypes.FlagWordAlt*)self, (Selsavio.GkTypes.FlagWordAlt*)_Right);
		Selsavio.Cfg.CConfigHotKey* target, source = (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 12);
		target = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 12);
		*(int*)target = *(int*)source;
		AssignSubstring((std.IteratorWf*)((byte*)target + 4), (std.IteratorWf*)((byte*)source + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Constructs a pay-mode hot key entry with the same layout and steps as
	/// ConstructFuelPumpHotKey: two id words, the hot key word at +12, an empty string at +16, then
	/// the text copy.
	/// </summary>
	internal unsafe static std.PayModeBase* ConstructPayModeHotKey(std.PayModeBase* self, Selsavio.GkTypes.CIdPayMode* _Val1, Selsavio.Cfg.CConfigHotKey* _Val2) {
		*(int*)self = *(int*)_Val1;
		Selsavio.Cfg.CConfigHotKey* hotKey;
		Selsavio.CStr* text;
		Selsavio.GkTypes.CIdPayMode* idPart = (Selsavio.GkTypes.CIdPayMode*)((byte*)_Val1 + 4);
		*(int*)((byte*)self + 4) = *(int*)idPart;
		hotKey = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 12);
		*(int*)hotKey = *(int*)_Val2;
		text = (Selsavio.CStr*)((byte*)hotKey + 4);
		*(int*)((byte*)text + 20) = 7;
		*(int*)((byte*)text + 16) = 0;
		*(short*)text = 0;
		AssignSubstring((std.IteratorWf*)text, (std.IteratorWf*)((byte*)_Val2 + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Assigns the compact hot key entry, where the id is a single word and the hot key starts at
	/// +4 rather than +12, putting its text at +8.
	/// </summary>
	internal unsafe static std.HotKeyHolderC* AssignShortHotKey(std.HotKeyHolderC* self, std.HotKeyHolderC* _Right) {
		*(int*)self = *(int*)_Right;
		Selsavio.Cfg.CConfigHotKey* target, source = (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 4);
		target = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 4);
		*(int*)target = *(int*)source;
		AssignSubstring((std.IteratorWf*)((byte*)target + 4), (std.IteratorWf*)((byte*)source + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Runs the same steps as AssignShortHotKey on the same compact layout.
	/// </summary>
	internal unsafe static std.HotKeyHolderC* AssignShortHotKeyCopy(std.HotKeyHolderC* self, std.HotKeyHolderC* _Right) {
		*(int*)self = *(int*)_Right;
		Selsavio.Cfg.CConfigHotKey* target, source = (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 4);
		target = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 4);
		*(int*)target = *(int*)source;
		AssignSubstring((std.IteratorWf*)((byte*)target + 4), (std.IteratorWf*)((byte*)source + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Constructs the compact entry from a user-actions value: one word at 0, the hot key word at
	/// +4, and the text at +8, which is first set to the empty state.
	/// </summary>
	internal unsafe static std.UserActionsBase* ConstructUserActionsHotKey(std.UserActionsBase* self, Selsavio.Cfg.CWorkPlaceDef.TUserActions* _Val1, Selsavio.Cfg.CConfigHotKey* _Val2) {
		*(int*)self = *(int*)_Val1;
		Selsavio.Cfg.CConfigHotKey* hotKey;
		Selsavio.CStr* text;
		hotKey = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 4);
		*(int*)hotKey = *(int*)_Val2;
		text = (Selsavio.CStr*)((byte*)hotKey + 4);
		*(int*)((byte*)text + 20) = 7;
		*(int*)((byte*)text + 16) = 0;
		*(short*)text = 0;
		AssignSubstring((std.IteratorWf*)text, (std.IteratorWf*)((byte*)_Val2 + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Assigns an entry whose id is a RawMeasureDefinition handled by AssignRawMeasureDefinition,
	/// then copies the hot key at +12 word-plus-string.
	/// </summary>
	internal unsafe static std.HotKeyHolderD* AssignVeHotKey(std.HotKeyHolderD* self, std.HotKeyHolderD* _Right) {
		AssignRawMeasureDefinition((Selsavio.GkTypes.RawMeasureDefinition*)self, (Selsavio.GkTypes.RawMeasureDefinition*)_Right);
		Selsavio.Cfg.CConfigHotKey* target, source = (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 12);
		target = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 12);
		*(int*)target = *(int*)source;
		AssignSubstring((std.IteratorWf*)((byte*)target + 4), (std.IteratorWf*)((byte*)source + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Runs the same steps as AssignVeHotKey.
	/// </summary>
	internal unsafe static std.HotKeyHolderD* AssignVeHotKeyCopy(std.HotKeyHolderD* self, std.HotKeyHolderD* _Right) {
		AssignRawMeasureDefinition((Selsavio.GkTypes.RawMeasureDefinition*)self, (Selsavio.GkTypes.RawMeasureDefinition*)_Right);
		Selsavio.Cfg.CConfigHotKey* target, source = (Selsavio.Cfg.CConfigHotKey*)((byte*)_Right + 12);
		target = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 12);
		*(int*)target = *(int*)source;
		AssignSubstring((std.IteratorWf*)((byte*)target + 4), (std.IteratorWf*)((byte*)source + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Constructs a report-form hot key entry with the 12-byte id layout: id words at 0 and 4, the
	/// hot key at +12, and its text at +16.
	/// </summary>
	internal unsafe static std.ReportFormBase* ConstructReportFormHotKey(std.ReportFormBase* self, Selsavio.GkTypes.CIdReportForm* _Val1, Selsavio.Cfg.CConfigHotKey* _Val2) {
		*(int*)self = *(int*)_Val1;
		Selsavio.Cfg.CConfigHotKey* hotKey;
		Selsavio.CStr* text;
		Selsavio.GkTypes.CIdReportForm* idPart = (Selsavio.GkTypes.CIdReportForm*)((byte*)_Val1 + 4);
		*(int*)((byte*)self + 4) = *(int*)idPart;
		hotKey = (Selsavio.Cfg.CConfigHotKey*)((byte*)self + 12);
		*(int*)hotKey = *(int*)_Val2;
		text = (Selsavio.CStr*)((byte*)hotKey + 4);
		*(int*)((byte*)text + 20) = 7;
		*(int*)((byte*)text + 16) = 0;
		*(short*)text = 0;
		AssignSubstring((std.IteratorWf*)text, (std.IteratorWf*)((byte*)_Val2 + 4), 0, 4294967295);
		return self;
	}
	
	/// <summary>
	/// Assigns both halves through their own assign routines: the work-place id through
	/// AssignWorkPlaceBase and the module identificator at +12 through CopyModuleIdentificator.
	/// AssignModuleIdentPair instead copies the id words raw and copy-constructs the identificator.
	/// </summary>
	internal unsafe static std.LargeRecordEntry* AssignModuleIdentWithWj(std.LargeRecordEntry* self, std.LargeRecordEntry* _Right) {
		AssignWorkPlaceBase((Selsavio.GkTypes.WorkPlaceBase*)self, (Selsavio.GkTypes.WorkPlaceBase*)_Right);
		CopyModuleIdentificator((Selsavio.Cfg.CConfigModuleIdentificator*)((byte*)self + 12), (Selsavio.Cfg.CConfigModuleIdentificator*)((byte*)_Right + 12));
		return self;
	}
	
	/// <summary>
	/// Constructs a work-place module entry: two id words from _Val1, then the identificator at +12
	/// copy-constructed from _Val2.
	/// </summary>
	internal unsafe static std.ModuleIdHolderB* ConstructWorkPlaceModuleIdent(std.ModuleIdHolderB* self, Selsavio.GkTypes.CIdWorkPlace* _Val1, Selsavio.Cfg.CConfigModuleIdentificator* _Val2) {
		*(int*)self = *(int*)_Val1;
		Selsavio.GkTypes.CIdWorkPlace* idPart = (Selsavio.GkTypes.CIdWorkPlace*)((byte*)_Val1 + 4);
		*(int*)((byte*)self + 4) = *(int*)idPart;
		CopyConstructModuleIdentificator((Selsavio.Cfg.CConfigModuleIdentificator*)((byte*)self + 12), _Val2);
		return self;
	}
	
	/// <summary>
	/// Assigns a user-actual entry: the id through AssignFlaggedWh, then in the configuration at
	/// +12 only the word at +4 and the effect vector at +8; the configuration's first word is not
	/// copied.
	/// </summary>
	internal unsafe static std.RangeElementAdy* AssignUserActualForWorkPlace(std.RangeElementAdy* self, std.RangeElementAdy* _Right) {
		AssignFlaggedWh((Selsavio.GkTypes.BitWord*)self, (Selsavio.GkTypes.BitWord*)_Right);
		Selsavio.Cfg.CConfigUserActualForWorkPlace* target, source = (Selsavio.Cfg.CConfigUserActualForWorkPlace*)((byte*)_Right + 12);
		target = (Selsavio.Cfg.CConfigUserActualForWorkPlace*)((byte*)self + 12);
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		AssignEffectVector((std.EffectVector*)((byte*)target + 8), (std.EffectVector*)((byte*)source + 8));
		return self;
	}
	
	/// <summary>
	/// Constructs the same layout from a separate id and configuration, copy-constructing the
	/// effect vector instead of assigning it, because the target bytes hold no vector yet.
	/// </summary>
	internal unsafe static std.UserActualBase* ConstructUserActualForWorkPlace(std.UserActualBase* self, Selsavio.GkTypes.CIdUserActual* _Val1, Selsavio.Cfg.CConfigUserActualForWorkPlace* _Val2) {
		*(int*)self = *(int*)_Val1;
		Selsavio.Cfg.CConfigUserActualForWorkPlace* config;
		Selsavio.GkTypes.CIdUserActual* idPart = (Selsavio.GkTypes.CIdUserActual*)((byte*)_Val1 + 4);
		*(int*)((byte*)self + 4) = *(int*)idPart;
		config = (Selsavio.Cfg.CConfigUserActualForWorkPlace*)((byte*)self + 12);
		*(int*)((byte*)config + 4) = *(int*)((byte*)_Val2 + 4);
		// The effect vector sits 8 bytes into the configuration, which itself starts at self+12,
		// so it ends up at self+20.
		CopyConstructEffectVector((std.EffectVector*)((byte*)config + 8), (std.EffectVector*)((byte*)_Val2 + 8));
		return self;
	}
	
	/// <summary>
	/// Assigns a fiscal register entry: the id through AssignFlagged, then the configuration at
	/// +12, made of a pay-type holder at +4 and a tax-section holder at +20.
	/// </summary>
	internal unsafe static std.FiscalRegEntry* AssignFiscalRegForWorkPlace(std.FiscalRegEntry* self, std.FiscalRegEntry* _Right) {
		AssignFlagged((Selsavio.GkTypes.FiscalRegId*)self, (Selsavio.GkTypes.FiscalRegId*)_Right);
		Selsavio.Cfg.CConfigFiscalRegForWorkPlace* target = (Selsavio.Cfg.CConfigFiscalRegForWorkPlace*)((byte*)self + 12), source = (Selsavio.Cfg.CConfigFiscalRegForWorkPlace*)((byte*)_Right + 12);
		// Each holder is assigned through its own routine so the pay types and tax sections are
		// copied element by element.
		AssignPayTypeHolder((std.PayTypeHolder*)((byte*)target + 4), (std.PayTypeHolder*)((byte*)source + 4));
		AssignTaxSectionHolder((std.RecordBase36Alloc*)((byte*)target + 20), (std.RecordBase36Alloc*)((byte*)source + 20));
		return self;
	}
	
	/// <summary>
	/// Returns false for every value of RealVersion and never reads self.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsCompatibleVersion(Selsavio.Cfg.CConfigWorkPlace.WorkPlaceConfigBlockA* self, int RealVersion) {
		return false;
	}
	
	/// <summary>
	/// Points the packer at Buf by storing the buffer address in its first word, clears the flag
	/// byte at +4, and returns self so the call can be chained.
	/// </summary>
	internal unsafe static Selsavio.DataPackerStuff.BufferPacker* InitPackerBuffer(Selsavio.DataPackerStuff.BufferPacker* self, RenreTixLib.Misc.ReserveBuffer* Buf) {
		*(int*)self = (int)Buf;
		*(sbyte*)((byte*)self + 4) = 0;
		return self;
	}
	
	/// <summary>
	/// Performs the same reset as ResetOldSocketConnection on the connection at _Ptr; the allocator
	/// self is not read.
	/// </summary>
	internal unsafe static void ResetOldSocketSlot(std.OldSocketAllocator* self, Selsavio.Cfg.COldConfigSocketConnection_obsolete* _Ptr) {
		Selsavio.Cfg.COldConfigSocketConnection_obsolete* capacity = (Selsavio.Cfg.COldConfigSocketConnection_obsolete*)((byte*)_Ptr + 20);
		if (8u <= (uint)(*(int*)capacity)) {
			delete((void*)(*(int*)_Ptr));
		}
		*(int*)capacity = 7;
		*(int*)((byte*)_Ptr + 16) = 0;
		*(short*)_Ptr = 0;
	}
	
	/// <summary>
	/// Takes the handle out of the holder and zeroes the slot before calling ReleaseSharedHolder,
	/// so after the call the holder no longer refers to the released block.
	/// </summary>
	internal unsafe static void ReleaseRefCountHandle(Selsavio.SharedPointerRefAlt* self) {
		int released;
		int handle = *(int*)self;
		*(int*)self = 0;
		released = handle;
		ReleaseSharedHolder((global::Selsavio.SharedPtr._SharedPtr_Impl.agp*)((Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerBlock*)released));
	}
	
	/// <summary>
	/// Same steps as ReleaseRefCountHandle for a SharedPointerHolderAlt.
	/// </summary>
	internal unsafe static void ReleaseSharedPtrRef(Selsavio.SharedPtr.SharedPointerHolderAlt* self) {
		int released;
		int handle = *(int*)self;
		*(int*)self = 0;
		released = handle;
		ReleaseSharedHolder((global::Selsavio.SharedPtr._SharedPtr_Impl.agp*)((Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerBlock*)released));
	}
	
	/// <summary>
	/// Points self at right's holder. When both already hold the same pointer nothing changes, so
	/// the count is neither raised nor dropped.
	/// </summary>
	internal unsafe static void AssignSharedPtrImpl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerImplRef* self, Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerImplRef* right) {
		Selsavio.SharedPtr._SharedPtr_Impl.ArchiveHolder* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.ArchiveHolder*)(*(int*)right), current = (Selsavio.SharedPtr._SharedPtr_Impl.ArchiveHolder*)(*(int*)self);
		if (incoming != current) {
			if (incoming == null) {
				*(int*)self = 0;
			} else {
				// The incoming count is raised and the slot updated before the old holder is
				// disposed, so self never refers to a block that has already been given up.
				IncrementRefCount2((int*)incoming);
				*(int*)self = (int)incoming;
			}
			// The previous holder is passed to TryDisposeHolder on both paths, including when
			// right held null.
			TryDisposeHolder(current);
		}
	}
	
	/// <summary>
	/// Same clear-then-release steps as ReleaseRefCountHandle, for a SharedPointerImplRefAlt slot.
	/// </summary>
	internal unsafe static void ReleaseSharedPtrImpl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerImplRefAlt* self) {
		int released;
		int handle = *(int*)self;
		*(int*)self = 0;
		released = handle;
		ReleaseSharedHolder((global::Selsavio.SharedPtr._SharedPtr_Impl.agp*)((Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerBlock*)released));
	}
	
	/// <summary>
	/// Same order as AssignSharedPtrImpl: skip when equal, raise the incoming count, store it, then
	/// release the old block through ReleaseSharedHolder.
	/// </summary>
	internal unsafe static void AssignSharedPtrRef(Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerImplRefAlt* self, Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerImplRefAlt* right) {
		Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerBlock* incoming = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerBlock*)(*(int*)right), current = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPointerBlock*)(*(int*)self);
		if (incoming != current) {
			if (incoming == null) {
				*(int*)self = 0;
			} else {
				IncrementRefCount2((int*)incoming);
				*(int*)self = (int)incoming;
			}
			ReleaseSharedHolder((global::Selsavio.SharedPtr._SharedPtr_Impl.agp*)(current));
		}
	}
	
	/// <summary>
	/// Ignores self and reports whether ReadWorkPlace filled St from the input buffer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TryReadWorkPlace(Selsavio.Cfg.CConfigWorkPlace.WorkPlaceReader* self, Selsavio.Cfg.CConfigWorkPlace* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_) {
		return ReadWorkPlace(St, arg_InputPackBuffer_);
	}
	
	/// <summary>
	/// Copies the three words of a network address into _Pdest. A null _Pdest copies nothing.
	/// </summary>
	internal unsafe static void CopyNetFullAddress(std.AllocatorQf* _Alval, Selsavio.GkNetwork.CNetFullAddress* _Pdest, Selsavio.GkNetwork.CNetFullAddress* _Src) {
		Selsavio.GkNetwork.CNetFullAddress* placed = _Pdest;
		bool constructed = false;
		// constructed becomes true on both branches, so the finally block reaches delete only when
		// the copy throws before that point.
		try {
			if (_Pdest != null) {
				*(int*)_Pdest = *(int*)_Src;
				*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
				*(int*)((byte*)_Pdest + 8) = *(int*)((byte*)_Src + 8);
				constructed = true;
			} else {
				constructed = true;
			}
		} finally {
			if (!constructed) {
				delete(placed, _Pdest);
			}
		}
	}
	
	/// <summary>
	/// Copy-constructs a consumer socket connection at _Pdest with the same null check and
	/// delete-on-throw guard as CopyNetFullAddress.
	/// </summary>
	internal unsafe static void CopyConsumerSocketConnection(std.AllocatorMr* _Alval, Selsavio.Cfg.CConfigConsumerSocketConnection* _Pdest, Selsavio.Cfg.CConfigConsumerSocketConnection* _Src) {
		Selsavio.Cfg.CConfigConsumerSocketConnection* placed = _Pdest;
		bool constructed = false;
		try {
			if (_Pdest != null) {
				CopyConstructConsumerSocketConnection(_Pdest, _Src);
				constructed = true;
			} else {
				constructed = true;
			}
		} finally {
			if (!constructed) {
				delete(placed, _Pdest);
			}
		}
	}
	
	/// <summary>
	/// Fills _Pdest through AssignSoundEffect instead of a copy constructor, under the same null
	/// check and delete-on-throw guard.
	/// </summary>
	internal unsafe static void CopySoundEffect(std.CppValueCopy10* _Alval, Selsavio.Cfg.CConfigSoundEffect* _Pdest, Selsavio.Cfg.CConfigSoundEffect* _Src) {
		Selsavio.Cfg.CConfigSoundEffect* placed = _Pdest;
		bool constructed = false;
		try {
			if (_Pdest != null) {
				AssignSoundEffect(_Pdest, _Src);
				constructed = true;
			} else {
				constructed = true;
			}
		} finally {
			if (!constructed) {
				delete(placed, _Pdest);
			}
		}
	}
	
	/// <summary>
	/// Forwards to CopyPayType2 with the same arguments.
	/// </summary>
	internal unsafe static void CopyPayType(std.CppValueCopy11* _Alval, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Pdest, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Src) {
		CopyPayType2(_Alval, _Pdest, _Src);
	}
	
	/// <summary>
	/// Forwards to CopyTaxSection2 with the same arguments.
	/// </summary>
	internal unsafe static void CopyTaxSection(std.CppValueCopy12* _Alval, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Pdest, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Src) {
		CopyTaxSection2(_Alval, _Pdest, _Src);
	}
	
	/// <summary>
	/// Copy-constructs a report template at _Pdest under the same null check and delete-on-throw
	/// guard.
	/// </summary>
	internal unsafe static void CopyReportTemplate(std.CppValueCopy02* _Alval, Selsavio.Cfg.CConfigReportTemplate* _Pdest, Selsavio.Cfg.CConfigReportTemplate* _Src) {
		Selsavio.Cfg.CConfigReportTemplate* placed = _Pdest;
		bool constructed = false;
		try {
			if (_Pdest != null) {
				CopyConstructReportTemplate(_Pdest, _Src);
				constructed = true;
			} else {
				constructed = true;
			}
		} finally {
			if (!constructed) {
				delete(placed, _Pdest);
			}
		}
	}
	
	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal unsafe static Selsavio.GkNetwork.CNetFullAddress* PassThroughNetFullAddress(Selsavio.GkNetwork.CNetFullAddress* _Arg) {
		return _Arg;
	}
	
	internal unsafe static Selsavio.Cfg.CConfigConsumerSocketConnection* PassThroughConsumerSocket(Selsavio.Cfg.CConfigConsumerSocketConnection* _Arg) {
		return _Arg;
	}
	
	/// <summary>
	/// Returns null for any self; the other ReturnNull helpers below behave the same way for their
	/// entry types.
	/// </summary>
	internal unsafe static std.ConfigHotKeyPointer* ReturnNullHotKey(std.ConfigHotKeyPointer* self) {
		return null;
	}
	
	internal unsafe static std.HotKeyHolderB* ReturnNullAkgHotKey(std.HotKeyHolderB* self) {
		return null;
	}
	
	internal unsafe static std.HotKeyHolderC* ReturnNullShortHotKey(std.HotKeyHolderC* self) {
		return null;
	}
	
	internal unsafe static std.HotKeyHolderD* ReturnNullVeHotKey(std.HotKeyHolderD* self) {
		return null;
	}
	
	internal unsafe static Selsavio.Cfg.CConfigSoundEffect* PassThroughSoundEffect(Selsavio.Cfg.CConfigSoundEffect* _Arg) {
		return _Arg;
	}
	
	internal unsafe static Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* PassThroughPayType(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Arg) {
		return _Arg;
	}
	
	internal unsafe static Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* PassThroughTaxSection(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Arg) {
		return _Arg;
	}
	
	internal unsafe static std.LargeRecordEntry* ReturnNullModuleIdent(std.LargeRecordEntry* self) {
		return null;
	}
	
	internal unsafe static std.RangeElementAdy* ReturnNullUserActual(std.RangeElementAdy* self) {
		return null;
	}
	
	internal unsafe static std.FiscalRegEntry* ReturnNullFiscalReg(std.FiscalRegEntry* self) {
		return null;
	}
	
	internal unsafe static Selsavio.Cfg.CConfigReportTemplate* PassThroughReportTemplate(Selsavio.Cfg.CConfigReportTemplate* _Arg) {
		return _Arg;
	}
	
	/// <summary>
	/// Like the other PassThrough helpers here, it returns the pointer it was given without
	/// touching the memory.
	/// </summary>
	internal unsafe static std.ConfigHotKeyPointer* PassThroughHotKey(std.ConfigHotKeyPointer* _Arg) {
		return _Arg;
	}
	
	internal unsafe static std.HotKeyHolderB* PassThroughAkgHotKey(std.HotKeyHolderB* _Arg) {
		return _Arg;
	}
	
	internal unsafe static std.HotKeyHolderC* PassThroughShortHotKey(std.HotKeyHolderC* _Arg) {
		return _Arg;
	}
	
	internal unsafe static std.HotKeyHolderD* PassThroughVeHotKey(std.HotKeyHolderD* _Arg) {
		return _Arg;
	}
	
	internal unsafe static std.LargeRecordEntry* PassThroughModuleIdent(std.LargeRecordEntry* _Arg) {
		return _Arg;
	}
	
	internal unsafe static std.RangeElementAdy* PassThroughUserActual(std.RangeElementAdy* _Arg) {
		return _Arg;
	}
	
	internal unsafe static std.FiscalRegEntry* PassThroughFiscalReg(std.FiscalRegEntry* _Arg) {
		return _Arg;
	}
	
	/// <summary>
	/// Returns a default iterator tag; neither self nor element is read, so the result depends only
	/// on the element type.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag MakeSoundEffectIteratorTag(std.RangeIteratorYy* self, Selsavio.Cfg.CConfigSoundEffect** element) {
		std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
		return tag;
	}
	
	internal unsafe static std._Nonscalar_ptr_iterator_tag MakePayTypeIteratorTag(std.PayTypeIterator* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType** element) {
		std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
		return tag;
	}
	
	internal unsafe static std._Nonscalar_ptr_iterator_tag MakeTaxSectionIteratorTag(std.RangeIteratorZa* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection** element) {
		std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
		return tag;
	}
	
	/// <summary>
	/// Copies 12-byte network addresses from [_First, _Last) onto existing records at _Dest and
	/// returns the position just past the last one written. An empty range returns _Dest unchanged.
	/// </summary>
	internal unsafe static Selsavio.GkNetwork.CNetFullAddress* CopyNetFullAddressRange(Selsavio.GkNetwork.CNetFullAddress* _First, Selsavio.GkNetwork.CNetFullAddress* _Last, Selsavio.GkNetwork.CNetFullAddress* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003) {
		if (_First != _Last) {
			// Each record is three words; the middle word is read at _First+4, written here as 8 -
			// 4.
			do {
				*(int*)_Dest = *(int*)_First;
				*(int*)((byte*)_Dest + 4) = *(int*)((byte*)_First + 8 - 4);
				*(int*)((byte*)_Dest + 8) = *(int*)((byte*)_First + 8);
				// Source and destination advance by the same 12 bytes, so copying 3 records moves
				// _Dest by 36.
				_Dest = (Selsavio.GkNetwork.CNetFullAddress*)((byte*)_Dest + 12);
			} while ((_First = (Selsavio.GkNetwork.CNetFullAddress*)((byte*)_First + 12)) != _Last);
		}
		return _Dest;
	}
	
	/// <summary>
	/// Copies network addresses into uninitialized storage through _Al by building the default tag
	/// and calling the tagged overload.
	/// </summary>
	internal unsafe static Selsavio.GkNetwork.CNetFullAddress* UninitCopyNetFullAddresses(Selsavio.GkNetwork.CNetFullAddress* _First, Selsavio.GkNetwork.CNetFullAddress* _Last, Selsavio.GkNetwork.CNetFullAddress* _Dest, std.AllocatorQf* _Al) {
		std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag(), defaultTag = new std._Nonscalar_ptr_iterator_tag();
		tag = defaultTag;
		return (UninitCopyNetFullAddressesTagged(_First, _Last, _Dest, _Al, tag));
	}
	
	internal unsafe static Selsavio.Cfg.CConfigHotKey* PassThroughConfigHotKey(Selsavio.Cfg.CConfigHotKey* _Arg) {
		return _Arg;
	}
	
	internal unsafe static Selsavio.Cfg.CWorkPlaceDef.TUserActions* PassThroughUserActions(Selsavio.Cfg.CWorkPlaceDef.TUserActions* _Arg) {
		return _Arg;
	}
	
	/// <summary>
	/// Copies 40-byte sound effects onto existing elements and returns the position after the last
	/// one written. For each element it copies the word at +4, the byte at +8 and the string at
	/// +12; the first four bytes are not copied.
	/// </summary>
	internal unsafe static Selsavio.Cfg.CConfigSoundEffect* CopySoundEffectRange2(Selsavio.Cfg.CConfigSoundEffect* _First, Selsavio.Cfg.CConfigSoundEffect* _Last, Selsavio.Cfg.CConfigSoundEffect* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003) {
		if (_First != _Last) {
			// _UFirst runs 8 bytes ahead of the current source element, so its -4 offset reads the
			// word at +4 and its +4 offset reads the string at +12.
			Selsavio.Cfg.CConfigSoundEffect* _UFirst = (Selsavio.Cfg.CConfigSoundEffect*)((byte*)_First + 8);
			do {
				*(int*)((byte*)_Dest + 4) = *(int*)((byte*)_UFirst - 4);
				*(byte*)((byte*)_Dest + 8) = *(byte*)_UFirst;
				// The string member is copied as a whole from offset 0 with the largest count, so
				// the destination keeps its own storage.
				AssignSubstring((std.IteratorWf*)((byte*)_Dest + 12), (std.IteratorWf*)((byte*)_UFirst + 4), 0, 4294967295);
				// The loop ends when _UFirst minus its 8-byte lead equals _Last, meaning _Last
				// must lie a whole number of 40-byte steps from _First.
				_Dest = (Selsavio.Cfg.CConfigSoundEffect*)((byte*)_Dest + 40);
			} while ((byte*)(_UFirst = (Selsavio.Cfg.CConfigSoundEffect*)((byte*)_UFirst + 40)) - 8 != _Last);
		}
		return _Dest;
	}
	
	/// <summary>
	/// Copies sound effects into uninitialized storage through _Al by way of the tagged overload.
	/// </summary>
	internal unsafe static Selsavio.Cfg.CConfigSoundEffect* UninitCopySoundEffects(Selsavio.Cfg.CConfigSoundEffect* _First, Selsavio.Cfg.CConfigSoundEffect* _Last, Selsavio.Cfg.CConfigSoundEffect* _Dest, std.CppValueCopy10* _Al) {
		std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag(), defaultTag = new std._Nonscalar_ptr_iterator_tag();
		tag = defaultTag;
		return (UninitCopySoundEffectsTagged(_First, _Last, _Dest, _Al, tag));
	}
	
	/// <summary>
	/// Assigns 36-byte pay types onto existing elements and returns the position after the last one
	/// written. The bit word at offset 0 is merged under masks, and the name string at +8 is copied
	/// as a whole.
	/// </summary>
	internal unsafe static Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* CopyPayTypeRange2(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Last, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003) {
		if (_First != _Last) {
			Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* source = _First;
			do {
				// When an element is copied onto itself, the bit merge is skipped, while the
				// string copy below still runs.
				if (source != _Dest) {
					uint merged;
					int sourceBits = *(int*)source;
					int destBits = *(int*)_Dest;
					int notSet;
					uint mixed;
					int compatible;
					// The source and destination count as compatible only when both masked bit
					// fields are equal; otherwise the destination keeps its bits and only bit 0 is
					// cleared.
					if ((byte)(((sourceBits ^ destBits) & 8323072) == 0 ? 1 : 0) != 0 && (byte)(((sourceBits ^ destBits) & 1065353216) == 0 ? 1 : 0) != 0) {
						compatible = 1;
					} else {
						compatible = 0;
					}
					if ((byte)compatible != 0) {
						// Takes the bits under the 65534 mask from the source and keeps every
						// other destination bit, so bit 0 and the high fields stay as the
						// destination had them.
						mixed = (uint)((sourceBits ^ destBits) & 65534 ^ destBits);
						merged = mixed;
						*(int*)_Dest = (int)merged;
						// Bit 0 of the result is set only when the source's bit 0 is set and its
						// first masked field is nonzero. For example, a source with bit 0 set but
						// that field zero ends with bit 0 cleared.
						if (((*(int*)source & 1) != 0) && ((*(int*)source & 8323072) != 0)) {
							notSet = 0;
						} else {
							notSet = 1;
						}
						*(int*)_Dest = ((int)merged ^ ((byte)notSet == 0 ? 1 : 0)) & 1 ^ (int)merged;
					} else {
						*(int*)_Dest = destBits & -2;
					}
				}
				// The string at +8 is copied for every element, whichever bit branch ran.
				AssignSubstring((std.IteratorWf*)((byte*)_Dest + 8), (std.IteratorWf*)((byte*)source + 8), 0, 4294967295);
				// Both pointers advance 36 bytes per element, so copying 2 pay types moves _Dest
				// by 72.
				_Dest = (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType*)((byte*)_Dest + 36);
			} while ((source = (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType*)((byte*)source + 36)) != _Last);
		}
		return _Dest;
	}
	
	/// <summary>
	/// Copies pay types into uninitialized storage through _Al by way of the tagged overload.
	/// </summary>
	internal unsafe static Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* UninitCopyPayTypes(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Last, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Dest, std.CppValueCopy11* _Al) {
		std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag(), defaultTag = new std._Nonscalar_ptr_iterator_tag();
		tag = defaultTag;
		return (UninitCopyPayTypesTagged(_First, _Last, _Dest, _Al, tag));
	}
}
