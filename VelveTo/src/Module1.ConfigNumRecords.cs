internal partial class Module1
{
/// <summary>
/// Copy, construct, reset and cleanup helpers for fixed-layout value types, all working on raw
/// pointers. ID types are handled as two 32-bit words, numeric types as one word, and network and
/// timer records as two or three words. Copy helpers move the words from source to target and
/// return target so calls can be chained. Constructors write starting bit patterns and then store
/// the caller's value through a shared setter; the kind getters return a fixed measure kind per
/// type. Cleanup helpers either do nothing, forward to a shared cleanup routine, or free a heap
/// block and reset the owner to empty; none of the helpers checks for null.
/// </summary>
unsafe internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGkArchiveIdKind() { return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(1322)); }
/// <summary>
/// The body is empty, so calling it releases and resets nothing in the archive ID.
/// </summary>
unsafe internal static void zhm(Selsavio.GkTypes.CIdGkArchive* item) { }
/// <summary>
/// Copies word 0, then the word at offset 4, so 8 bytes in all. Each word is read just before it is
/// written, so passing the same pointer as target and source leaves the ID unchanged.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CIdUserInterface* CopyId(Selsavio.GkTypes.CIdUserInterface* target, Selsavio.GkTypes.CIdUserInterface* source) { *((int*)(target)) = *((int*)(source)); { Selsavio.GkTypes.CIdUserInterface* second=(Selsavio.GkTypes.CIdUserInterface*)((byte*)source + 4); { *((int*)((byte*)target + 4)) = *((int*)(second)); } } return (target); }
/// <summary>
/// Empty body: the user-interface ID has nothing to free when it goes away.
/// </summary>
unsafe internal static void zho(Selsavio.GkTypes.CIdUserInterface* item) { }
/// <summary>
/// Same two-word copy as the user-interface overload; the result is target, for chaining.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CIdConfigurator* CopyId(Selsavio.GkTypes.CIdConfigurator* target, Selsavio.GkTypes.CIdConfigurator* source) { *((int*)(target)) = *((int*)(source)); { Selsavio.GkTypes.CIdConfigurator* second=(Selsavio.GkTypes.CIdConfigurator*)((byte*)source + 4); { *((int*)((byte*)target + 4)) = *((int*)(second)); } } return (target); }
unsafe internal static void zhq(Selsavio.GkTypes.CIdConfigurator* item) { }
/// <summary>
/// Builds an access-manager ID in raw memory. Both words are zeroed first, so any earlier bytes
/// don't matter. The second word then gets its masks applied in a fixed order: the AND with -13579,
/// the OR with 2804, the AND with -134201345, and finally AND -2, which clears bit 0. Doing this
/// out of order would give different bits, because the OR sets bits that a later AND may clear.
/// SetIdValue then stores Val on top of that pattern.
/// </summary>
unsafe internal static Selsavio.GkTypes.CIdAccessManager* ConstructAccessManagerId(Selsavio.GkTypes.CIdAccessManager* item, uint Val) { *((int*)(item))=0; *((int*)((byte*)item + 4))=0; *((int*)((byte*)item + 4)) &= -13579; *((int*)((byte*)item + 4)) |= 2804; *((int*)((byte*)item + 4)) &= -134201345; *((int*)(item))=0; *((int*)((byte*)item + 4)) &= -2; SetIdValue((gff*)((Selsavio.GkTypes.gff*)item), Val); return (item); }
/// <summary>
/// Copy overload of the constructor. It moves both words and skips the bit setup, so the target
/// ends up with the source's pattern and value.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CIdAccessManager* ConstructAccessManagerId(Selsavio.GkTypes.CIdAccessManager* target, Selsavio.GkTypes.CIdAccessManager* source) { *((int*)(target)) = *((int*)(source)); { Selsavio.GkTypes.CIdAccessManager* second=(Selsavio.GkTypes.CIdAccessManager*)((byte*)source + 4); { *((int*)((byte*)target + 4)) = *((int*)(second)); } } return (target); }
unsafe internal static void zhs(Selsavio.GkTypes.CIdAccessManager* item) { }
/// <summary>
/// Hands the assignment to the gld-typed overload, which does any checking. The target pointer is
/// returned unchanged so assignments can be chained.
/// </summary>
unsafe internal static Selsavio.GkTypes.CIdAccessManager* AssignValueChecked(Selsavio.GkTypes.CIdAccessManager* target, Selsavio.GkTypes.CIdAccessManager* source) { AssignValueChecked((Selsavio.GkTypes.gld*)target, (Selsavio.GkTypes.gld*)source); return (target); }
/// <summary>
/// Stores a new value into an ID that is already built, through the same SetIdValue path the
/// constructor uses. It does not rebuild the bits in the second word first.
/// </summary>
unsafe internal static void zhu(Selsavio.GkTypes.CIdAccessManager* item, uint Val) { SetIdValue((gff*)((Selsavio.GkTypes.gff*)item), Val); }
/// <summary>
/// Returns the fixed measure kind for access-manager IDs, as a cast constant.
/// </summary>
unsafe internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetAccessManagerIdKind() { return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(1402)); }
unsafe internal static void zhw(Selsavio.GkTypes.CIdAccessManager* item) { }
/// <summary>
/// Same steps as the access-manager constructor, but with its own AND and OR constants for the
/// second word (-13577 and 2806). The value is stored through the gfg-typed setter, not the gff
/// one.
/// </summary>
unsafe internal static Selsavio.GkTypes.CIdSalesManager* ConstructSalesManagerId(Selsavio.GkTypes.CIdSalesManager* item, uint Val) { *((int*)(item))=0; *((int*)((byte*)item + 4))=0; *((int*)((byte*)item + 4)) &= -13577; *((int*)((byte*)item + 4)) |= 2806; *((int*)((byte*)item + 4)) &= -134201345; *((int*)(item))=0; *((int*)((byte*)item + 4)) &= -2; SetIdValue((gfg*)((Selsavio.GkTypes.gfg*)item), Val); return (item); }
/// <summary>
/// Copy-construct overload: two words copied, no bit setup.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CIdSalesManager* ConstructSalesManagerId(Selsavio.GkTypes.CIdSalesManager* target, Selsavio.GkTypes.CIdSalesManager* source) { *((int*)(target)) = *((int*)(source)); { Selsavio.GkTypes.CIdSalesManager* second=(Selsavio.GkTypes.CIdSalesManager*)((byte*)source + 4); { *((int*)((byte*)target + 4)) = *((int*)(second)); } } return (target); }
unsafe internal static void zhy(Selsavio.GkTypes.CIdSalesManager* item) { }
/// <summary>
/// Forwards to the gle-typed checked assignment and returns target.
/// </summary>
unsafe internal static Selsavio.GkTypes.CIdSalesManager* AssignValueChecked(Selsavio.GkTypes.CIdSalesManager* target, Selsavio.GkTypes.CIdSalesManager* source) { AssignValueChecked((Selsavio.GkTypes.gle*)target, (Selsavio.GkTypes.gle*)source); return (target); }
/// <summary>
/// Replaces the stored value through the gfg setter, leaving the other bits as they are.
/// </summary>
unsafe internal static void zia(Selsavio.GkTypes.CIdSalesManager* item, uint Val) { SetIdValue((gfg*)((Selsavio.GkTypes.gfg*)item), Val); }
/// <summary>
/// Fixed measure kind for sales-manager IDs.
/// </summary>
unsafe internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetSalesManagerIdKind() { return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(1403)); }
unsafe internal static void zic(Selsavio.GkTypes.CIdSalesManager* item) { }
/// <summary>
/// Two-word copy for database IDs, the same as the other CopyId overloads.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CIdDBase* CopyId(Selsavio.GkTypes.CIdDBase* target, Selsavio.GkTypes.CIdDBase* source) { *((int*)(target)) = *((int*)(source)); { Selsavio.GkTypes.CIdDBase* second=(Selsavio.GkTypes.CIdDBase*)((byte*)source + 4); { *((int*)((byte*)target + 4)) = *((int*)(second)); } } return (target); }
unsafe internal static void zie(Selsavio.GkTypes.CIdDBase* item) { }
/// <summary>
/// Two-word copy for gate IDs.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CIdGkGate* CopyId(Selsavio.GkTypes.CIdGkGate* target, Selsavio.GkTypes.CIdGkGate* source) { *((int*)(target)) = *((int*)(source)); { Selsavio.GkTypes.CIdGkGate* second=(Selsavio.GkTypes.CIdGkGate*)((byte*)source + 4); { *((int*)((byte*)target + 4)) = *((int*)(second)); } } return (target); }
unsafe internal static void zig(Selsavio.GkTypes.CIdGkGate* item) { }
/// <summary>
/// Two-word copy for user-token IDs.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CIdUserToken* CopyId(Selsavio.GkTypes.CIdUserToken* target, Selsavio.GkTypes.CIdUserToken* source) { *((int*)(target)) = *((int*)(source)); { Selsavio.GkTypes.CIdUserToken* second=(Selsavio.GkTypes.CIdUserToken*)((byte*)source + 4); { *((int*)((byte*)target + 4)) = *((int*)(second)); } } return (target); }
/// <summary>
/// Checked assignment for user tokens, done through the czg-typed AssignValueChecked; the result is
/// target.
/// </summary>
unsafe internal static Selsavio.GkTypes.CIdUserToken* zih(Selsavio.GkTypes.CIdUserToken* target, Selsavio.GkTypes.CIdUserToken* source) { AssignValueChecked((czg*)((Selsavio.GkTypes.czg*)target), (czg*)((Selsavio.GkTypes.czg*)source)); return (target); }
/// <summary>
/// Two-word copy for test-device IDs.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CIdTestDevice* CopyId(Selsavio.GkTypes.CIdTestDevice* target, Selsavio.GkTypes.CIdTestDevice* source) { *((int*)(target)) = *((int*)(source)); { Selsavio.GkTypes.CIdTestDevice* second=(Selsavio.GkTypes.CIdTestDevice*)((byte*)source + 4); { *((int*)((byte*)target + 4)) = *((int*)(second)); } } return (target); }
unsafe internal static void zij(Selsavio.GkTypes.CIdTestDevice* item) { }
/// <summary>
/// Numeric types hold a single 32-bit word, so copying is one store, with target returned.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumAny* CopyNum(Selsavio.GkTypes.CNumAny* target, Selsavio.GkTypes.CNumAny* source) { *((int*)(target)) = *((int*)(source)); return (target); }
/// <summary>
/// Empty body; a plain word has nothing to release.
/// </summary>
unsafe internal static void zil(Selsavio.GkTypes.CNumAny* item) { }
unsafe internal static void zim(Selsavio.GkTypes.CNumAny* item) { }
/// <summary>
/// Same one-word copy as the CNumAny overload. Every CopyNum overload that follows differs only in
/// its pointer type.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFuelKind* CopyNum(Selsavio.GkTypes.CNumFuelKind* target, Selsavio.GkTypes.CNumFuelKind* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFuelTank* CopyNum(Selsavio.GkTypes.CNumFuelTank* target, Selsavio.GkTypes.CNumFuelTank* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFuelLevelMeter* CopyNum(Selsavio.GkTypes.CNumFuelLevelMeter* target, Selsavio.GkTypes.CNumFuelLevelMeter* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFuelLmSensor* CopyNum(Selsavio.GkTypes.CNumFuelLmSensor* target, Selsavio.GkTypes.CNumFuelLmSensor* source) { *((int*)(target)) = *((int*)(source)); return (target); }
/// <summary>
/// Empty cleanup for level-meter sensor numbers.
/// </summary>
unsafe internal static void zio(Selsavio.GkTypes.CNumFuelLmSensor* item) { }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFuelPump* CopyNum(Selsavio.GkTypes.CNumFuelPump* target, Selsavio.GkTypes.CNumFuelPump* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFuelNozzle* CopyNum(Selsavio.GkTypes.CNumFuelNozzle* target, Selsavio.GkTypes.CNumFuelNozzle* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFiscalReg* CopyNum(Selsavio.GkTypes.CNumFiscalReg* target, Selsavio.GkTypes.CNumFiscalReg* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFiscalRegPayType* CopyNum(Selsavio.GkTypes.CNumFiscalRegPayType* target, Selsavio.GkTypes.CNumFiscalRegPayType* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFiscalRegTaxSection* CopyNum(Selsavio.GkTypes.CNumFiscalRegTaxSection* target, Selsavio.GkTypes.CNumFiscalRegTaxSection* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumTradeDisplay* CopyNum(Selsavio.GkTypes.CNumTradeDisplay* target, Selsavio.GkTypes.CNumTradeDisplay* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumBankCardTerminal* CopyNum(Selsavio.GkTypes.CNumBankCardTerminal* target, Selsavio.GkTypes.CNumBankCardTerminal* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumCardReader* CopyNum(Selsavio.GkTypes.CNumCardReader* target, Selsavio.GkTypes.CNumCardReader* source) { *((int*)(target)) = *((int*)(source)); return (target); }
/// <summary>
/// Empty cleanup for card-reader numbers.
/// </summary>
unsafe internal static void ziq(Selsavio.GkTypes.CNumCardReader* item) { }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumScanner* CopyNum(Selsavio.GkTypes.CNumScanner* target, Selsavio.GkTypes.CNumScanner* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumPinPad* CopyNum(Selsavio.GkTypes.CNumPinPad* target, Selsavio.GkTypes.CNumPinPad* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumPayMode* CopyNum(Selsavio.GkTypes.CNumPayMode* target, Selsavio.GkTypes.CNumPayMode* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumBillAcceptor* CopyNum(Selsavio.GkTypes.CNumBillAcceptor* target, Selsavio.GkTypes.CNumBillAcceptor* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumBarcodeCollector* CopyNum(Selsavio.GkTypes.CNumBarcodeCollector* target, Selsavio.GkTypes.CNumBarcodeCollector* source) { *((int*)(target)) = *((int*)(source)); return (target); }
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumGkTerminal* CopyNum(Selsavio.GkTypes.CNumGkTerminal* target, Selsavio.GkTypes.CNumGkTerminal* source) { *((int*)(target)) = *((int*)(source)); return (target); }
/// <summary>
/// The default constructor writes the fixed starting word 1900544 and stores no caller value.
/// </summary>
unsafe internal static Selsavio.GkTypes.CNumFnsTaxSystem* ConstructFnsTaxSystemNum(Selsavio.GkTypes.CNumFnsTaxSystem* item) { *((int*)(item))=1900544; return (item); }
/// <summary>
/// Writes the same starting word as the default constructor, then stores Val through
/// SetNumValueChecked. Writing the word first means the checked setter never sees leftover bytes.
/// </summary>
unsafe internal static Selsavio.GkTypes.CNumFnsTaxSystem* ConstructFnsTaxSystemNum(Selsavio.GkTypes.CNumFnsTaxSystem* item, uint Val) { *((int*)(item))=1900544; SetNumValueChecked((gfo*)((Selsavio.GkTypes.gfo*)item), Val); return (item); }
/// <summary>
/// The copy constructor takes the whole word from source, including the upper half that the other
/// constructors set.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFnsTaxSystem* ConstructFnsTaxSystemNum(Selsavio.GkTypes.CNumFnsTaxSystem* target, Selsavio.GkTypes.CNumFnsTaxSystem* source) { *((int*)(target)) = *((int*)(source)); return (target); }
unsafe internal static void zis(Selsavio.GkTypes.CNumFnsTaxSystem* item) { }
/// <summary>
/// Clears the low 16 bits and keeps the upper 16, because the AND uses -65536. For example, a word
/// of 1900549 becomes 1900544. The starting word written by the constructors already has its low
/// half at zero, so it is left as is.
/// </summary>
unsafe internal static void zit(Selsavio.GkTypes.CNumFnsTaxSystem* item) { *((int*)(item)) &= -65536; }
/// <summary>
/// Replaces the value through the checked setter, leaving the fixed upper bits to the setter.
/// </summary>
unsafe internal static void ziu(Selsavio.GkTypes.CNumFnsTaxSystem* item, uint Val) { SetNumValueChecked((gfo*)((Selsavio.GkTypes.gfo*)item), Val); }
/// <summary>
/// Fixed measure kind for this numeric type, cast to the Num kind enum and not the Id one.
/// </summary>
unsafe internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFnsTaxSystemNumKind() { return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)(29)); }
unsafe internal static void ziw(Selsavio.GkTypes.CNumFnsTaxSystem* item) { }
/// <summary>
/// Default constructor: writes the fixed starting word 1966080 only.
/// </summary>
unsafe internal static Selsavio.GkTypes.CNumFnsItemType* ConstructFnsItemTypeNum(Selsavio.GkTypes.CNumFnsItemType* item) { *((int*)(item))=1966080; return (item); }
/// <summary>
/// Writes the starting word, then stores Val through adka, not SetNumValueChecked.
/// </summary>
unsafe internal static Selsavio.GkTypes.CNumFnsItemType* ConstructFnsItemTypeNum(Selsavio.GkTypes.CNumFnsItemType* item, uint Val) { *((int*)(item))=1966080; adka((Selsavio.GkTypes.gfp*)item, Val); return (item); }
/// <summary>
/// Copies the full word, upper half included.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumFnsItemType* ConstructFnsItemTypeNum(Selsavio.GkTypes.CNumFnsItemType* target, Selsavio.GkTypes.CNumFnsItemType* source) { *((int*)(target)) = *((int*)(source)); return (target); }
unsafe internal static void ziy(Selsavio.GkTypes.CNumFnsItemType* item) { }
/// <summary>
/// AND with -65536 clears the low half and keeps the upper half, the same as the tax-system reset.
/// </summary>
unsafe internal static void ziz(Selsavio.GkTypes.CNumFnsItemType* item) { *((int*)(item)) &= -65536; }
/// <summary>
/// Sets a new value through adka, the same routine the value constructor uses.
/// </summary>
unsafe internal static void zja(Selsavio.GkTypes.CNumFnsItemType* item, uint Val) { adka((Selsavio.GkTypes.gfp*)item, Val); }
/// <summary>
/// Fixed measure kind for this numeric type.
/// </summary>
unsafe internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFnsItemTypeNumKind() { return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)(30)); }
unsafe internal static void zjc(Selsavio.GkTypes.CNumFnsItemType* item) { }
/// <summary>
/// One-word copy for terminal numbers.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.CNumTsTerminal* CopyNum(Selsavio.GkTypes.CNumTsTerminal* target, Selsavio.GkTypes.CNumTsTerminal* source) { *((int*)(target)) = *((int*)(source)); return (target); }
/// <summary>
/// Stores Val's bits unchanged as an int. Values above int.MaxValue come out negative, but the bits
/// are the same: 4294967295 is stored as -1.
/// </summary>
unsafe internal static Selsavio.GkTypes.CDbLiteIdNode* ConstructDbLiteIdNode(Selsavio.GkTypes.CDbLiteIdNode* item, uint Val) { *((int*)(item))=((int)(Val)); return (item); }
/// <summary>
/// Same raw store for unit IDs: no checking and no flag bits, just Val's bits.
/// </summary>
unsafe internal static Selsavio.GkTypes.CDbLiteIdUnit* ConstructDbLiteIdUnit(Selsavio.GkTypes.CDbLiteIdUnit* item, uint Val) { *((int*)(item))=((int)(Val)); return (item); }
/// <summary>
/// Same raw store for country IDs.
/// </summary>
unsafe internal static Selsavio.GkTypes.CDbLiteIdCountry* ConstructDbLiteIdCountry(Selsavio.GkTypes.CDbLiteIdCountry* item, uint Val) { *((int*)(item))=((int)(Val)); return (item); }
/// <summary>
/// Copies two 32-bit words, offsets 0 and 4, and returns target.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkNetwork.CNetIp* CopyId(Selsavio.GkNetwork.CNetIp* target, Selsavio.GkNetwork.CNetIp* source) { *((int*)(target)) = *((int*)(source)); *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4)); return (target); }
unsafe internal static void zjh(Selsavio.GkNetwork.CNetIp* item) { }
/// <summary>
/// A port is one word, so copying is a single store.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkNetwork.CNetPort* zji(Selsavio.GkNetwork.CNetPort* target, Selsavio.GkNetwork.CNetPort* source) { *((int*)(target)) = *((int*)(source)); return (target); }
unsafe internal static void zjj(Selsavio.GkNetwork.CNetPort* item) { }
/// <summary>
/// Copies three words at offsets 0, 4 and 8, 12 bytes in total.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkNetwork.CNetFullAddress* zjk(Selsavio.GkNetwork.CNetFullAddress* target, Selsavio.GkNetwork.CNetFullAddress* source) { *((int*)(target)) = *((int*)(source)); *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4)); *((int*)((byte*)target + 8)) = *((int*)((byte*)source + 8)); return (target); }
unsafe internal static void zjl(Selsavio.GkNetwork.CNetFullAddress* item) { }
/// <summary>
/// Resets the text held in the destination. The word at offset 20 is the capacity. When it is 8 or
/// more, the first word points to a separate heap block, and that block is deleted. Below 8, no
/// delete happens. Either way the capacity then goes back to 7, the length at offset 16 to 0, and
/// the first 2-byte character to 0. For example, capacity 15 frees the block, while capacity 7 only
/// resets the fields.
/// </summary>
unsafe internal static void zjn(Selsavio.GkNetwork.CNetDestination* item) { { Selsavio.GkNetwork.CNetDestination* capacity=(Selsavio.GkNetwork.CNetDestination*)((byte*)item + 20); if ((uint)(*((int*)capacity)) >= 8u) { delete(*(void**)item); } *((int*)capacity)=7; *((int*)((byte*)item + 16))=0; *((short*)(item))=0; } }
unsafe internal static void zjp(Selsavio.Cfg.SelectorStuff.CSelectorCondition* item) { }
unsafe internal static void zjq(Selsavio.Cfg.CConfigComPort.CProperties* item) { }
unsafe internal static void zjr(Selsavio.Cfg.CConfigFixedDiscountParams.CDiscount* item) { }
unsafe internal static void zjz(Selsavio.Cfg.CConfigComPort* item) { }
unsafe internal static void zka(Selsavio.Cfg.CConfigHotKey.CKeyParams* item) { }
/// <summary>
/// Cleanup is done entirely by zkc on the ahk-typed view of the item; this type adds no steps of
/// its own.
/// </summary>
unsafe internal static void zky(Selsavio.Cfg.Configurator.Validated.CValidatedWayneFusionLmParamsConfig* item) { zkc((Selsavio.Cfg.Configurator.Validated.ahk*)item); }
/// <summary>
/// Forwards to zks through the amp-typed view. Several pump and collector configs below share this
/// routine.
/// </summary>
unsafe internal static void zlz(Selsavio.Cfg.Configurator.Validated.CValidatedBriririxPumpParamsConfig* item) { zks((Selsavio.Cfg.Configurator.Validated.amp*)item); }
/// <summary>
/// This pump config uses its own routine, zmz, through the cbx-typed view.
/// </summary>
unsafe internal static void zma(Selsavio.Cfg.Configurator.Validated.CValidatedTA_KZNPumpParamsConfig* item) { zmz((Selsavio.Cfg.Configurator.Validated.cbx*)item); }
unsafe internal static void zmh(Selsavio.Cfg.Configurator.Validated.CValidatedCenstarPumpParamsConfig* item) { zks((Selsavio.Cfg.Configurator.Validated.amp*)item); }
unsafe internal static void zml(Selsavio.Cfg.Configurator.Validated.CValidatedGrafPumpParamsConfig* item) { zks((Selsavio.Cfg.Configurator.Validated.amp*)item); }
/// <summary>
/// Forwards to znd through the cah-typed view.
/// </summary>
unsafe internal static void zmn(Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoStandardPumpParamsConfig* item) { znd((Selsavio.Cfg.Configurator.Validated.cah*)item); }
/// <summary>
/// Forwards to zjs through the ahv-typed view.
/// </summary>
unsafe internal static void zmq(Selsavio.Cfg.Configurator.Validated.CValidatedKoreaEnePumpParamsConfig* item) { zjs((Selsavio.Cfg.Configurator.Validated.ahv*)item); }
unsafe internal static void zmr(Selsavio.Cfg.Configurator.Validated.CValidatedJinxingComPumpParamsConfig* item) { zks((Selsavio.Cfg.Configurator.Validated.amp*)item); }
/// <summary>
/// Shares zkc with the other ahk-viewed configs.
/// </summary>
unsafe internal static void znx(Selsavio.Cfg.Configurator.Validated.CValidatedAtolDto10FiscalRegParamsConfig* item) { zkc((Selsavio.Cfg.Configurator.Validated.ahk*)item); }
unsafe internal static void zoa(Selsavio.Cfg.Configurator.Validated.CValidatedFiscalBoxFiscalRegParamsConfig* item) { zkc((Selsavio.Cfg.Configurator.Validated.ahk*)item); }
unsafe internal static void zob(Selsavio.Cfg.Configurator.Validated.CValidatedFiscatFiscalRegParamsConfig* item) { zkc((Selsavio.Cfg.Configurator.Validated.ahk*)item); }
/// <summary>
/// Cleanup of the cheque template tokens is left to aaun, which works on the std-typed bnv view.
/// </summary>
unsafe internal static void zoe(Selsavio.Cfg.Configurator.Validated.CChequeTemplateTokens* item) { aaun((std.bnv*)item); }
/// <summary>
/// This demo terminal config uses zpu through the ank-typed view, unlike the other terminals, which
/// use zkc.
/// </summary>
unsafe internal static void zpe(Selsavio.Cfg.Configurator.Validated.CValidatedDemoBankCardTerminalParamsConfig* item) { zpu((Selsavio.Cfg.Configurator.Validated.ank*)item); }
unsafe internal static void zph(Selsavio.Cfg.Configurator.Validated.CValidatedInpasBankCardTerminalParamsConfig* item) { zkc((Selsavio.Cfg.Configurator.Validated.ahk*)item); }
unsafe internal static void zpi(Selsavio.Cfg.Configurator.Validated.CValidatedArcus2BankCardTerminalParamsConfig* item) { zkc((Selsavio.Cfg.Configurator.Validated.ahk*)item); }
unsafe internal static void zpj(Selsavio.Cfg.Configurator.Validated.CValidatedPBFBankCardTerminalParamsConfig* item) { zkc((Selsavio.Cfg.Configurator.Validated.ahk*)item); }
unsafe internal static void zpq(Selsavio.Cfg.Configurator.Validated.CValidatedKaspiPayBankCardTerminalParamsConfig* item) { zkc((Selsavio.Cfg.Configurator.Validated.ahk*)item); }
/// <summary>
/// The barcode collector config is cleaned up by zkc.
/// </summary>
unsafe internal static void zqi(Selsavio.Cfg.Configurator.Validated.CValidatedAtolBarcodeCollectorParamsConfig* item) { zkc((Selsavio.Cfg.Configurator.Validated.ahk*)item); }
/// <summary>
/// The demo collector config uses zks, not zkc.
/// </summary>
unsafe internal static void zqj(Selsavio.Cfg.Configurator.Validated.CValidatedDemoBarcodeCollectorParamsConfig* item) { zks((Selsavio.Cfg.Configurator.Validated.amp*)item); }
/// <summary>
/// Simple pay mode goes through zrn on the dkx-typed view.
/// </summary>
unsafe internal static void zrg(Selsavio.Cfg.Configurator.Validated.CValidatedSimplePayModeParamsConfig* item) { zrn((Selsavio.Cfg.Configurator.Validated.dkx*)item); }
/// <summary>
/// This and the three helpers after it all call DestroyValidatedPayModeParamsConfig through the
/// dkb-typed view.
/// </summary>
unsafe internal static void zri(Selsavio.Cfg.Configurator.Validated.CValidatedBankCardPayModeParamsConfig* item) { DestroyValidatedPayModeParamsConfig((Selsavio.Cfg.Configurator.Validated.dkb*)item); }
unsafe internal static void zrk(Selsavio.Cfg.Configurator.Validated.CValidatedLitreFundTerminalPayModeParamsConfig* item) { DestroyValidatedPayModeParamsConfig((Selsavio.Cfg.Configurator.Validated.dkb*)item); }
unsafe internal static void zrl(Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankPayModeParamsConfig* item) { DestroyValidatedPayModeParamsConfig((Selsavio.Cfg.Configurator.Validated.dkb*)item); }
unsafe internal static void zrm(Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPayModeParamsConfig* item) { DestroyValidatedPayModeParamsConfig((Selsavio.Cfg.Configurator.Validated.dkb*)item); }
/// <summary>
/// Forwards to zju through the bmx-typed view.
/// </summary>
unsafe internal static void zte(Selsavio.Cfg.Configurator.Validated.CValidatedPumpMonitorUnitControllerParamsConfig* item) { zju((Selsavio.Cfg.Configurator.Validated.bmx*)item); }
/// <summary>
/// Copy-constructs a hot key. The word at offset 0 is copied directly. The text at offset 4 is
/// first set to the empty state that zjn leaves behind (capacity 7, length 0, first character 0),
/// so AssignConfigString never acts on leftover bytes as if they were a heap pointer.
/// AssignConfigString then gets the source text, start 0, and the largest uint as the count.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.Cfg.CConfigHotKey* ztj(Selsavio.Cfg.CConfigHotKey* target, Selsavio.Cfg.CConfigHotKey* source) { *((int*)(target)) = *((int*)(source)); { Selsavio.CStr* text=(Selsavio.CStr*)((byte*)target + 4); { *((int*)((byte*)text + 20))=7; *((int*)((byte*)text + 16))=0; *((short*)(text))=0; AssignConfigString((std.tu*)text, (std.tu*)((byte*)source + 4), 0u, (((4294967295U)))); } } return (target); }
/// <summary>
/// Key parameters are one word, copied directly.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.Cfg.CConfigHotKey.CKeyParams* ztk(Selsavio.Cfg.CConfigHotKey.CKeyParams* target, Selsavio.Cfg.CConfigHotKey.CKeyParams* source) { *((int*)(target)) = *((int*)(source)); return (target); }
/// <summary>
/// Resets the text at offset 16 of the connection config. If its capacity at offset 20 is 8 or
/// more, the heap block its first word points to is freed. The capacity is then set to 7, the
/// length to 0 and the first character to 0.
/// </summary>
unsafe internal static void ztv(Selsavio.Cfg.CConfigPumpDriver.CConnectionConfig* item) { { Selsavio.CStr* text=(Selsavio.CStr*)((byte*)item + 16); { Selsavio.CStr* capacity=(Selsavio.CStr*)((byte*)text + 20); { if ((uint)(*((int*)capacity)) >= 8u) { delete(*(void**)text); }  *((int*)capacity)=7; *((int*)((byte*)text + 16))=0; *((short*)(text))=0; } } } }
/// <summary>
/// Same text reset at offset 16, for the gbw layout.
/// </summary>
unsafe internal static void ztw(Selsavio.Cfg.gbw* item) { { Selsavio.CStr* text=(Selsavio.CStr*)((byte*)item + 16); { Selsavio.CStr* capacity=(Selsavio.CStr*)((byte*)text + 20); { if ((uint)(*((int*)capacity)) >= 8u) { delete(*(void**)text); }  *((int*)capacity)=7; *((int*)((byte*)text + 16))=0; *((short*)(text))=0; } } } }
unsafe internal static void ztx(Selsavio.Cfg.CConfigPumpComPort* item) { }
/// <summary>
/// Treats the item as three words. The first word is a block pointer: when it is non-zero,
/// OrphanConfigIterators runs on the item and then the block is deleted. All three words are then
/// set to zero, so a second call finds a null first word and frees nothing.
/// </summary>
unsafe internal static void zty(Selsavio.FPumpAgent.CFPumpStateDef.CNozzleInfoDataStruct* item) { if (*((int*)(item)) != 0) { OrphanConfigIterators((std._Container_base0*)item); delete(*(void**)item); } *((int*)(item))=0; *((int*)((byte*)item + 4))=0; *((int*)((byte*)item + 8))=0; }
/// <summary>
/// Same free-and-zero sequence for the nozzle config list.
/// </summary>
unsafe internal static void ztz(Selsavio.FPumpAgent.CFPumpStateDef.CNozzleInfoDataStruct.CNozzleConfig* item) { if (*((int*)(item)) != 0) { OrphanConfigIterators((std._Container_base0*)item); delete(*(void**)item); } *((int*)(item))=0; *((int*)((byte*)item + 4))=0; *((int*)((byte*)item + 8))=0; }
unsafe internal static void zua(Selsavio.FPumpAgent.CFPumpStateDef.CNozzleDataStruct* item) { }
/// <summary>
/// Same sequence for the pump nozzle. The iterators are orphaned before the delete, while the block
/// is still valid.
/// </summary>
unsafe internal static void zub(Selsavio.Cfg.CConfigPumpNozzle* item) { if (*((int*)(item)) != 0) { OrphanConfigIterators((std._Container_base0*)item); delete(*(void**)item); } *((int*)(item))=0; *((int*)((byte*)item + 4))=0; *((int*)((byte*)item + 8))=0; }
unsafe internal static void zuc(Selsavio.FPumpAgent.CFPumpStateDef.CNozzleInfoDataStruct.CNozzleConfig.CNozCfgFlags* item) { }
unsafe internal static void zud(Selsavio.FPumpAgent.CFPumpStateDef.CNozzleDataStruct.CNozzleFlags* item) { }
unsafe internal static void zue(Selsavio.FPumpAgent.CFPumpStateDef.CNozzleCounterDataStruct* item) { }
unsafe internal static void zuf(Selsavio.Cfg.CConfigPumpNozzle.CProperties* item) { }
unsafe internal static void zug(Selsavio.GkTypes.CDbLiteIdCountry* item) { }
unsafe internal static void zuh(Selsavio.GkTypes.CDbLiteIdNode* item) { }
unsafe internal static void zui(Selsavio.GkTypes.CDbLiteIdUnit* item) { }
/// <summary>
/// Copies the second and third words from source but not the first. The first word is set to the
/// Ticks pointer cast to int, so the copy refers to the engine the caller passes in, not the
/// source's.
/// </summary>
unsafe internal static Gk_Global.TimerIntervalEngine.gdy* zun(Gk_Global.TimerIntervalEngine.gdy* target, Gk_Global.TimerTickEngine.CTicksEngine* Ticks, Gk_Global.TimerIntervalEngine.gdy* source) { *((int*)(target))=(int)Ticks; *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4)); *((int*)((byte*)target + 8)) = *((int*)((byte*)source + 8)); return (target); }
unsafe internal static void zuo(Gk_Global.TimerIntervalEngine.gdy* item) { }
/// <summary>
/// Same copy for the counter: the engine reference comes from Ticks, and the words at offsets 4 and
/// 8 come from source.
/// </summary>
unsafe internal static Gk_Global.TimeCounterEngine.gdz* zup(Gk_Global.TimeCounterEngine.gdz* target, Gk_Global.TimerTickEngine.CTicksEngine* Ticks, Gk_Global.TimeCounterEngine.gdz* source) { *((int*)(target))=(int)Ticks; *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4)); *((int*)((byte*)target + 8)) = *((int*)((byte*)source + 8)); return (target); }
unsafe internal static void zuq(Gk_Global.TimeCounterEngine.gdz* item) { }
/// <summary>
/// Frees the block and zeroes the three words, the same as the nozzle helpers. It is safe to repeat
/// because of the non-zero check.
/// </summary>
unsafe internal static void zuu(std.bcf* item) { if (*((int*)(item)) != 0) { OrphanConfigIterators((std._Container_base0*)item); delete(*(void**)item); } *((int*)(item))=0; *((int*)((byte*)item + 4))=0; *((int*)((byte*)item + 8))=0; }
/// <summary>
/// Returns the second word minus the first, as a uint: the byte distance between the two stored
/// pointers. After zuu both are 0, so the result is 0. With values 100 and 116 the result is 16.
/// </summary>
unsafe internal static uint zuv(std.bcf* item) { return (uint)(*((int*)((byte*)item + 4)) - *((int*)(item))); }
unsafe internal static void zuw(RenreTixLib.Misc.geb* item) { }
/// <summary>
/// Copies an 8-byte double at offset 0, then a 32-bit int at offset 8, so 12 bytes in total, and
/// returns target.
/// </summary>
[System.Runtime.CompilerServices.SpecialName] unsafe internal static Selsavio.GkTypes.tx* ngm(Selsavio.GkTypes.tx* target, Selsavio.GkTypes.tx* source) { *((double*)(target)) = *((double*)(source)); { Selsavio.GkTypes.tx* second=(Selsavio.GkTypes.tx*)((byte*)source + 8); { *((int*)((byte*)target + 8)) = *((int*)(second)); } } return (target); }
}
