internal unsafe partial class Module1{
/// <summary>
/// Each *FlagWordBit3Set helper reads the 32-bit word at the pointer and tests bit 3 by shifting
/// right three places and masking with 1. For example, a word of 12 (binary 1100) gives true and a
/// word of 4 (binary 0100) gives false. No other bit affects the result.
/// </summary>
internal static bool EfmFlagWordBit3Set(Selsavio.GkTypes.EfmRecord.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
/// <summary>
/// Reads the flag word 8 bytes into the record. Pointed at a record whose CFlags field sits at that
/// offset, it matches EfmFlagWordBit3Set. ValidatedEgoBit3Set reads the same offset, so a
/// ConfigEntryInfo is read with this layout.
/// </summary>
internal static bool EfmRecordBit3Set(Selsavio.GkTypes.EfmRecord* record){return(byte)(((*((int*)((long)(record) + 8))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedEgoBit3Set(Selsavio.Cfg.Configurator.Validated.ConfigEntryInfo* Val){return(byte)(((*((int*)((long)(Val) + 8))) >>(3)) & (1)) !=(0);}
internal static uint EfmFlagWordSize(){return 8;}
internal static bool EgxFlagWordBit3Set(Selsavio.GkTypes.ConfigIteratorBase.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
/// <summary>
/// This group uses offset 16. Each source record and its validated counterpart are read at one
/// shared offset, which is 4, 8, 12 or 16 bytes depending on the group.
/// </summary>
internal static bool EgxRecordBit3Set(Selsavio.GkTypes.ConfigIteratorBase* record){return(byte)(((*((int*)((long)(record) + 16))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedEgzBit3Set(Selsavio.Cfg.Configurator.Validated.ConfigValidationError* Val){return(byte)(((*((int*)((long)(Val) + 16))) >>(3)) & (1)) !=(0);}
internal static uint EgxFlagWordSize(){return 8;}
internal static bool BnuFlagWordBit3Set(Selsavio.GkTypes.BnuRecord.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
/// <summary>
/// Offset 12 is shared by the Bnu, Bbj, Ali, Ane and Amz groups and their validated forms.
/// </summary>
internal static bool BnuRecordBit3Set(Selsavio.GkTypes.BnuRecord* record){return(byte)(((*((int*)((long)(record) + 12))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedBpvBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBpvRecord* Val){return(byte)(((*((int*)((long)(Val) + 12))) >>(3)) & (1)) !=(0);}
internal static uint BnuFlagWordSize(){return 8;}
internal static bool BbjFlagWordBit3Set(Selsavio.GkTypes.BbjRecord.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
internal static bool BbjRecordBit3Set(Selsavio.GkTypes.BbjRecord* record){return(byte)(((*((int*)((long)(record) + 12))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedBbwBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBbwRecord* Val){return(byte)(((*((int*)((long)(Val) + 12))) >>(3)) & (1)) !=(0);}
internal static uint BbjFlagWordSize(){return 8;}
internal static bool AliFlagWordBit3Set(Selsavio.GkTypes.AliRecord.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
internal static bool AliRecordBit3Set(Selsavio.GkTypes.AliRecord* record){return(byte)(((*((int*)((long)(record) + 12))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedAnpBit3Set(Selsavio.Cfg.Configurator.Validated.RecordB* Val){return(byte)(((*((int*)((long)(Val) + 12))) >>(3)) & (1)) !=(0);}
internal static uint AliFlagWordSize(){return 8;}
internal static bool AneFlagWordBit3Set(Selsavio.GkTypes.AneRecord.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
internal static bool AneRecordBit3Set(Selsavio.GkTypes.AneRecord* record){return(byte)(((*((int*)((long)(record) + 12))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedAnfBit3Set(Selsavio.Cfg.Configurator.Validated.RecordA* Val){return(byte)(((*((int*)((long)(Val) + 12))) >>(3)) & (1)) !=(0);}
internal static uint AneFlagWordSize(){return 8;}
internal static bool AmzFlagWordBit3Set(Selsavio.GkTypes.AmzRecord.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
internal static bool AmzRecordBit3Set(Selsavio.GkTypes.AmzRecord* record){return(byte)(((*((int*)((long)(record) + 12))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedAnaBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedAnaRecord* Val){return(byte)(((*((int*)((long)(Val) + 12))) >>(3)) & (1)) !=(0);}
internal static uint AmzFlagWordSize(){return 8;}
internal static bool EfnFlagWordBit3Set(Selsavio.GkTypes.EfnRecord.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
/// <summary>
/// The Efn group and its validated Record44 keep the flag word only 4 bytes in, the smallest offset
/// used here.
/// </summary>
internal static bool EfnRecordBit3Set(Selsavio.GkTypes.EfnRecord* record){return(byte)(((*((int*)((long)(record) + 4))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedEfqBit3Set(Selsavio.Cfg.Configurator.Validated.Record44* Val){return(byte)(((*((int*)((long)(Val) + 4))) >>(3)) & (1)) !=(0);}
internal static uint EfnFlagWordSize(){return 8;}
internal static bool EgsFlagWordBit3Set(Selsavio.GkTypes.EgsRecord.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
internal static bool EgsRecordBit3Set(Selsavio.GkTypes.EgsRecord* record){return(byte)(((*((int*)((long)(record) + 16))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedEguBit3Set(Selsavio.Cfg.Configurator.Validated.ConfigError* Val){return(byte)(((*((int*)((long)(Val) + 16))) >>(3)) & (1)) !=(0);}
/// <summary>
/// Tests bit 3 of 39 flag words at fixed offsets across the terminal configuration, then hands five
/// embedded blocks to IsValidatedTimeRecordSet and IsValidatedRecord68Set. It returns true at the
/// first hit, so later words are not read once one is found. The result is false only when every
/// word has bit 3 clear and the last IsValidatedRecord68Set call, at offset 2356, returns false.
/// </summary>
internal static bool ValidatedGkTerminalConfigHasAnyFlag(Selsavio.Cfg.Configurator.Validated.CValidatedGkTerminalConfig* config){if((byte)(((*((int*)((long)(config) + 60))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 128))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 196))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 264))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 316))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 372))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 428))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 480))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 532))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 576))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 620))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 664))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 708))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 752))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 796))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 840))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 884))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 952))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1024))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1096))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1168))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1244))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1288))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1332))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1376))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1420))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1464))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1516))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1568))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1620))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1672))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1724))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1776))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1828))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1880))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1924))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 1980))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 2048))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 2092))) >>(3)) & (1)) !=(0)){return true;}if(IsValidatedTimeRecordSet(((Selsavio.Cfg.Configurator.Validated.AhvSource*)((long)(config) + 2132)))){return true;}if(IsValidatedTimeRecordSet(((Selsavio.Cfg.Configurator.Validated.AhvSource*)((long)(config) + 2176)))){return true;}if(IsValidatedRecord68Set(((Selsavio.Cfg.Configurator.Validated.ValidatedRecord68*)((long)(config) + 2220)))){return true;}if(IsValidatedRecord68Set(((Selsavio.Cfg.Configurator.Validated.ValidatedRecord68*)((long)(config) + 2288)))){return true;}return IsValidatedRecord68Set(((Selsavio.Cfg.Configurator.Validated.ValidatedRecord68*)((long)(config) + 2356)));}
/// <summary>
/// Reads the word as a signed int, so a uint above 2147483647 turns negative and fails the lower
/// bound.
/// </summary>
internal static bool PackedValueInRange1To32767(uint* Val){
// Returns true only for 1 through 32767 inclusive. For example, 0 and 32768 both give false.
byte result;{result =0;int value=*((int*)(Val));if(value >=1){byte inRange;if(value <=32767){inRange =1;}else {inRange =0;}result =inRange;}}return result !=(0);}
/// <summary>
/// Accepts Val only in 1..32767, the values that fit in bits 1–15. The kind is then taken from bits
/// 16–22 as a signed 7-bit field, using a left shift by 9 followed by an arithmetic right shift by
/// 25.
/// </summary>
internal static Selsavio.GkTypes.MeasureKinds2* NumericValueSet(Selsavio.GkTypes.MeasureKinds2* record,uint Val){if(Val >=1 && Val <=32767){int Flags =*((int*)(record));
// When the kind is neither 0 nor 1, Val is written into bits 1–15 and bit 0 is set, while bits
// 16–31 are kept. For example, Val 5 with a low half of 0 gives a low half of 11. In every other
// case the whole low half, value and bit 0 together, is cleared.
int kind=(Flags << 9)>> 25;if(kind !=0 && kind !=1){*((int*)(record))=(unchecked((int)(((Val << 1)^ Flags)& 65534)))^ Flags | 1;return record;}}*((int*)(record))=*((int*)(record)) & -65536;return record;}
/// <summary>
/// Treats the terminal's first word as the packed value-and-kind word that NumericValueSet uses.
/// </summary>
internal static void NumGkTerminalSetValue(Selsavio.GkTypes.CNumGkTerminal* terminal,uint Val){NumericValueSet(((Selsavio.GkTypes.MeasureKinds2*)(terminal)),Val);}
/// <summary>
/// The starting word has zeros in bits 0–15 and a kind in bits 16–22 that is neither 0 nor 1. As a
/// result, a Val in 1..32767 is stored, and any other Val leaves the low half zero.
/// </summary>
internal static Selsavio.GkTypes.CNumGkTerminal* NumGkTerminalInit(Selsavio.GkTypes.CNumGkTerminal* terminal,uint Val){*((int*)(terminal))=1703936;NumericValueSet(((Selsavio.GkTypes.MeasureKinds2*)(terminal)),Val);return terminal;}
/// <summary>
/// Returns true only when bit 0 of the word at offset 4 is set and bits 1–13 are not all zero. In
/// other words, it returns false exactly when MeasureRecordIsEmpty would return true for the same
/// layout.
/// </summary>
internal static bool RangeRecordIsEmpty(Selsavio.GkTypes.BoolFlagSequence* record){int flags=*((int*)((long)(record) + 4));
int empty;if(((flags & 1)!=0)&&((flags & 16382)!=(0))){empty =0;}else {empty =1;}int state=empty;return((byte)state)==(0);}
internal static uint PackedValueGet(Selsavio.GkTypes.BoolFlag* record){return((uint)(*((int*)(record))));}
/// <summary>
/// Returns the word at offset 0 only when RangeRecordIsEmpty returns true, that is, when bit 0 is
/// set and bits 1–13 are non-zero. Otherwise it returns 0, so a stored value is hidden while the
/// record's flag is clear.
/// </summary>
internal static uint RangeRecordGetValue(Selsavio.GkTypes.BoolFlagSequence* record){int value;if(!RangeRecordIsEmpty(record)){value =0;}else {value =*((int*)(record));}int result=value;return((uint)(result));}
/// <summary>
/// Copies the two 32-bit words, value then flags, so all 8 bytes of the target are replaced.
/// Passing the same pointer for both leaves the record unchanged.
/// </summary>
internal static Selsavio.GkTypes.BoolFlag* CopyPackedValue(Selsavio.GkTypes.BoolFlag* target,Selsavio.GkTypes.BoolFlag* source){*((int*)(target))=*((int*)(source));Selsavio.GkTypes.BoolFlag* second=(((Selsavio.GkTypes.BoolFlag*)((long)(source) + 4)));*((int*)((long)(target) + 4))=*((int*)(second));return target;}
internal static Selsavio.GkTypes.BoolFlagSequence* CopyRangeRecord(Selsavio.GkTypes.BoolFlagSequence* target,Selsavio.GkTypes.BoolFlagSequence* source){*((int*)(target))=*((int*)(source));Selsavio.GkTypes.BoolFlagSequence* second=(((Selsavio.GkTypes.BoolFlagSequence*)((long)(source) + 4)));*((int*)((long)(target) + 4))=*((int*)(second));return target;}
internal static Selsavio.GkTypes.CIdGkTerminal* CopyIdGkTerminal(Selsavio.GkTypes.CIdGkTerminal* target,Selsavio.GkTypes.CIdGkTerminal* source){*((int*)(target))=*((int*)(source));Selsavio.GkTypes.CIdGkTerminal* second=(((Selsavio.GkTypes.CIdGkTerminal*)((long)(source) + 4)));*((int*)((long)(target) + 4))=*((int*)(second));return target;}
internal static uint DefaultFlagValue(){return 1;}
/// <summary>
/// Unlike the bit-3 helpers, this one tests bit 0 of the flag word.
/// </summary>
internal static bool EhxFlagWordBit0Set(Selsavio.GkTypes.EhxRecord.CFlags* flags){return(byte)((*((int*)(flags)))& (1)) !=(0);}
/// <summary>
/// Compares the flag words at offset 4 of both records on two fields: bits 1–13 (mask 16382) and
/// bits 14–26 (mask 134201344). These are the fields MeasureRecordInit fills with the primary and
/// secondary measure kinds. Bit 0 and bits 27–31 are ignored.
/// </summary>
internal static bool MeasureRecordsCompatible(Selsavio.GkTypes.BasicDefinitions.MeasureHeader* header,Selsavio.GkTypes.MeasureRecord* record){int result;int recordKinds=*((int*)((long)(record) + 4));int headerWord;{headerWord =*((int*)((long)(header) + 4));}int headerKinds=headerWord;
int match;if(((headerKinds ^ recordKinds)& 16382)==(0) && ((headerKinds ^ recordKinds)& 134201344)==(0)){match =1;}else {match =0;}result =match;return((byte)(result)) !=(0);}
/// <summary>
/// Clears only bit 0 of the flag word. The stored value and both kind fields stay as they were.
/// </summary>
internal static Selsavio.GkTypes.MeasureRecord* MeasureRecordClearBit0(Selsavio.GkTypes.MeasureRecord* record){*((int*)((long)(record) + 4))=*((int*)((long)(record) + 4)) & -2;return record;}
internal static void MeasureRecordSetValue(Selsavio.GkTypes.MeasureRecord* record,uint* Val){*((int*)(record))=*((int*)(Val));}
internal static uint MeasureRecordGetValue(Selsavio.GkTypes.MeasureRecord* record){return((uint)(*((int*)(record))));}
/// <summary>
/// Setting bit 0 with (w ^ ((w ^ bit) &amp; 1)) replaces that bit with stateBit and keeps the other
/// 31 bits. For example, w = 6 with fState true gives 7.
/// </summary>
internal static void MeasureRecordSetBit0(Selsavio.GkTypes.MeasureRecord* record,bool fState){int bit;if(!fState){bit =0;}else {bit =1;}int stateBit=bit;*((int*)((long)(record) + 4))=*((int*)((long)(record) + 4)) ^ ((*((int*)((long)(record) + 4)) ^(stateBit))& 1);}
/// <summary>
/// A record counts as empty when its bit 0 is clear or its primary kind field (bits 1–13) is zero.
/// </summary>
internal static bool MeasureRecordIsEmpty(Selsavio.GkTypes.MeasureRecord* record){
int empty;int flags=*((int*)((long)(record) + 4));
if(((flags & 1)!=0)&&((flags & 16382)!=(0))){empty =0;}else {empty =1;}
return((byte)(empty)) !=(0);}
/// <summary>
/// Assigning a record to itself changes nothing. If the kinds differ, only bit 0 of Tmp is cleared
/// and its old value word stays. If they match, the value is copied and Tmp's bit 0 is set to
/// whether vOldVal is non-empty. Tmp's own kind fields are never overwritten.
/// </summary>
internal static Selsavio.GkTypes.MeasureRecord* MeasureRecordAssign(Selsavio.GkTypes.MeasureRecord* Tmp,Selsavio.GkTypes.MeasureRecord* vOldVal){if((nint)(vOldVal)!=(nint)(Tmp)){if(!MeasureRecordsCompatible(((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)(Tmp)),vOldVal)){*((int*)((long)(Tmp) + 4))=*((int*)((long)(Tmp) + 4)) & -2;}else {*((int*)(Tmp))=*((int*)(vOldVal));int setBit;{int bitValue;byte notEmpty=((byte)(!MeasureRecordIsEmpty(vOldVal) ? 1 : 0));
int bit;if(notEmpty ==0){bit =0;}else {bit =1;}bitValue =bit;setBit =bitValue;}int stateBit=setBit;*((int*)((long)(Tmp) + 4))=*((int*)((long)(Tmp) + 4)) ^ ((*((int*)((long)(Tmp) + 4)) ^(stateBit))& 1);}}return Tmp;}
/// <summary>
/// Reuses MeasureRecordAssign by viewing both values through the MeasureRecord layout, with the
/// value at offset 0 and flags at offset 4.
/// </summary>
internal static Selsavio.GkTypes.MeasureValue2* MeasureValueAssign(Selsavio.GkTypes.MeasureValue2* Tmp,Selsavio.GkTypes.MeasureValue2* vOldVal){MeasureRecordAssign(((Selsavio.GkTypes.MeasureRecord*)(Tmp)),((Selsavio.GkTypes.MeasureRecord*)(vOldVal)));return Tmp;}
internal static void IdTradeDisplayDispose(Selsavio.GkTypes.CIdTradeDisplay* display){}
/// <summary>
/// A trade display id is assigned with the same kind-checked copy as a measure record.
/// </summary>
internal static Selsavio.GkTypes.CIdTradeDisplay* IdTradeDisplayAssign(Selsavio.GkTypes.CIdTradeDisplay* Tmp,Selsavio.GkTypes.CIdTradeDisplay* vOldVal){MeasureRecordAssign(((Selsavio.GkTypes.MeasureRecord*)(Tmp)),((Selsavio.GkTypes.MeasureRecord*)(vOldVal)));return Tmp;}
/// <summary>
/// Appends through ErrorAggregatorAppendEpsonParams and returns the same aggregator, so several Add
/// calls can be chained.
/// </summary>
internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* ErrorAggregatorAddEpsonParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator,Selsavio.Cfg.Configurator.Validated.CValidatedEpsonTradeDisplayParamsConfig* v){ErrorAggregatorAppendEpsonParams(aggregator,v);return aggregator;}
internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* ErrorAggregatorAddEie(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator,Selsavio.Cfg.Configurator.Validated.ValidatedEieRecord* v){ErrorAggregatorAppendEie(aggregator,v);return aggregator;}
internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* ErrorAggregatorAddEii(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator,Selsavio.Cfg.Configurator.Validated.ValidatedEiiRecord* v){ErrorAggregatorAppendEii(aggregator,v);return aggregator;}
internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* ErrorAggregatorAddEil(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator,Selsavio.Cfg.Configurator.Validated.EilRecord* v){ErrorAggregatorAppendEil(aggregator,v);return aggregator;}
internal static uint ValidatedEilSize(){return 8;}
internal static bool EihFlagWordBit3Set(Selsavio.GkTypes.EihRecord.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
internal static bool EihRecordBit3Set(Selsavio.GkTypes.EihRecord* record){return(byte)(((*((int*)((long)(record) + 8))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedEiiBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedEiiRecord* Val){return(byte)(((*((int*)((long)(Val) + 8))) >>(3)) & (1)) !=(0);}
internal static uint EihFlagWordSize(){return 8;}
internal static bool EidFlagWordBit3Set(Selsavio.GkTypes.EidRecord.CFlags* flags){return(byte)(((*((int*)(flags))) >>(3)) & (1)) !=(0);}
internal static bool EidRecordBit3Set(Selsavio.GkTypes.EidRecord* record){return(byte)(((*((int*)((long)(record) + 4))) >>(3)) & (1)) !=(0);}
internal static bool ValidatedEieBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedEieRecord* Val){return(byte)(((*((int*)((long)(Val) + 4))) >>(3)) & (1)) !=(0);}
/// <summary>
/// Tests bit 3 of five flag words spaced 44 bytes apart, from offset 4 to 180. It stops at the
/// first set bit and otherwise returns the result for the last word.
/// </summary>
internal static bool ValidatedEpsonParamsHasAnyFlag(Selsavio.Cfg.Configurator.Validated.CValidatedEpsonTradeDisplayParamsConfig* config){if((byte)(((*((int*)((long)(config) + 4))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 48))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 92))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 136))) >>(3)) & (1)) !=(0)){return true;}int last;if((byte)(((*((int*)((long)(config) + 180))) >>(3)) & (1))==(0)){last =0;}else {last =1;}return(last)!=(0);}
internal static bool ValidatedEpsonParamsHasAnyFlagCheck(Selsavio.Cfg.Configurator.Validated.CValidatedEpsonTradeDisplayParamsConfig* Val){return ValidatedEpsonParamsHasAnyFlag(Val);}
/// <summary>
/// Checks six flag words of the display configuration, then the embedded Epson parameter block at
/// offset 352. That block's own words lie at offsets 356 through 532. The check ends with the word
/// at 600.
/// </summary>
internal static bool ValidatedTradeDisplayHasAnyFlag(Selsavio.Cfg.Configurator.Validated.CValidatedTradeDisplayConfig* config){if((byte)(((*((int*)((long)(config) + 60))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 104))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 148))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 192))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 244))) >>(3)) & (1)) !=(0)){return true;}if((byte)(((*((int*)((long)(config) + 312))) >>(3)) & (1)) !=(0)){return true;}if(ValidatedEpsonParamsHasAnyFlag(((Selsavio.Cfg.Configurator.Validated.CValidatedEpsonTradeDisplayParamsConfig*)((long)(config) + 352)))){return true;}int last;if((byte)(((*((int*)((long)(config) + 600))) >>(3)) & (1))==(0)){last =0;}else {last =1;}return(last)!=(0);}
/// <summary>
/// Treats the editor as empty when the 32-bit word at offset 4 is zero.
/// </summary>
internal static bool ValidatedEpsonParamsEditorIsEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedEpsonTradeDisplayParamsConfigEditor* editor){return(byte)((*((int*)((long)(editor) + 4))==(0)) ? 1 : 0)!=(0);}
/// <summary>
/// Zeroes both words, then packs the primary kind into bits 1–13 and the secondary kind into bits
/// 14–26 with the same masked-XOR pattern as MeasureRecordSetBit0. A kind too wide for its field
/// loses its high bits. Bit 0 stays clear, so a new record counts as empty until a value is
/// assigned.
/// </summary>
internal static Selsavio.GkTypes.MeasureRecord* MeasureRecordInit(Selsavio.GkTypes.MeasureRecord* record,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,bool IsDefPrecisionExist){
{*((int*)(record))=0;
*((int*)((long)(record) + 4))=0;
*((int*)((long)(record) + 4))=*((int*)((long)(record) + 4)) ^ ((((int)(PrimaryMeasureKind))<< 1 ^ *((int*)((long)(record) + 4)))& 16382);
*((int*)((long)(record) + 4))=*((int*)((long)(record) + 4)) ^ ((((int)(SecondaryMeasureKind))<< 14 ^ *((int*)((long)(record) + 4)))& 134201344);
}return record;}
/// <summary>
/// Packs the kinds the same way as MeasureRecordInit, then zeroes the value and clears bit 0 again.
/// This leaves the value unset with both kind fields in place.
/// </summary>
internal static Selsavio.GkTypes.MeasureValue2* MeasureValueInit(Selsavio.GkTypes.MeasureValue2* record,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind){
{*((int*)(record))=0;
*((int*)((long)(record) + 4))=0;
*((int*)((long)(record) + 4))=*((int*)((long)(record) + 4)) ^ ((((int)(PrimaryMeasureKind))<< 1 ^ *((int*)((long)(record) + 4)))& 16382);
*((int*)((long)(record) + 4))=*((int*)((long)(record) + 4)) ^ ((((int)(SecondaryMeasureKind))<< 14 ^ *((int*)((long)(record) + 4)))& 134201344);
*((int*)(record))=0;
*((int*)((long)(record) + 4))=*((int*)((long)(record) + 4)) & -2;
}return record;}
/// <summary>
/// Zeroes the value and clears bit 0 but keeps both kind fields, so the record can be assigned
/// again later with the same kinds.
/// </summary>
internal static Selsavio.GkTypes.MeasureValue2* MeasureValueClear(Selsavio.GkTypes.MeasureValue2* record){*((int*)(record))=0;*((int*)((long)(record) + 4))=*((int*)((long)(record) + 4)) & -2;return record;}
/// <summary>
/// A zero Val always clears the record. Otherwise the primary kind is read from bits 1–13 as a
/// signed field, using a left shift by 18 and an arithmetic right shift by 19.
/// </summary>
internal static Selsavio.GkTypes.MeasureValue2* MeasureValueSetFromUint(Selsavio.GkTypes.MeasureValue2* record,uint Val){if(Val !=0u){int Flags =*((int*)((long)(record) + 4));
// Stores Val and sets bit 0 only when the primary kind is neither 0 nor 1001. For example, Val 7
// on a record of another kind stores 7 and marks it set. Any refused case leaves the value 0 and
// bit 0 clear.
int kind=(Flags << 18)>> 19;if(kind !=0 && kind !=1001){*((int*)(record))=(int)Val;*((int*)((long)(record) + 4))=*((int*)((long)(record) + 4)) | 1;return record;}}*((int*)(record))=0;*((int*)((long)(record) + 4))=*((int*)((long)(record) + 4)) & -2;return record;}
/// <summary>
/// Views the display id through the MeasureValue2 layout, so the same kind check decides whether
/// Val is kept.
/// </summary>
internal static void IdTradeDisplaySetFromUint(Selsavio.GkTypes.CIdTradeDisplay* display,uint Val){MeasureValueSetFromUint(((Selsavio.GkTypes.MeasureValue2*)(display)),Val);}
}
