/*
 * Reads and writes packed bit fields in 8-byte identifier records, copies those records under a
 * matching rule, collects validation errors through an aggregator that holds a pointer to an error
 * vector, and provides pointer-based container operations over arrays of 4-byte elements.
 * Identifier records keep a value word at offset 0 and a flag word at offset 4. In the flag word,
 * bit 0 marks the value as set, and bits 1-13 and bits 14-26 each hold a signed 13-bit kind field.
 * Vectors keep start, used-end and storage-end pointers at offsets 0, 4 and 8, with the allocator
 * at offset 12. Element construction, copying, destruction and comparison go to ConstructResultElement, AssignResultElement, DestroyResultElement
 * and ResultElementsEqual, so these routines only manage pointers, counts and cleanup order.
 */
using System.Runtime.InteropServices;
unsafe internal partial class Module1 {
/// <summary>
/// These destroy helpers have empty bodies, so calling them leaves the record unchanged.
/// </summary>
internal static void DestroyMeasureWord (Selsavio.GkTypes.BasicDefinitions.MeasureWord* self){}
internal static void DestroyMeasureSlot (Selsavio.GkTypes.BasicDefinitions.MeasureSlot* self){}
internal static void DestroyMeasureValue (Selsavio.GkTypes.BasicDefinitions.MeasureHeader* self){}
internal static void DestroyMeasureRef (Selsavio.GkTypes.BasicDefinitions.MeasureRef* self){}
internal static void DestroyFlagWord (Selsavio.GkTypes.FlagWord* self){}
internal static void DestroyAccessRole (Selsavio.GkTypes.AccessRole2* self){}
/// <summary>
/// Zeroes the value word and clears bit 0 of the flag word (-2 is ~1), leaving both kind fields at
/// offset 4 as they were.
/// </summary>
internal static Selsavio.GkTypes.AccessRole2* ClearAccessRole (Selsavio.GkTypes.AccessRole2* self){    (*((int*)((int)self))) = (0);    (*((int*)(((int)self)+4))) &= (-2);    return self;}
/// <summary>
/// Stores Val and sets bit 0 only when Val is nonzero and the bits 1-13 kind field is neither 0 nor
/// 1001. Every other case falls through to the same reset as ClearAccessRole, so a zero Val always
/// clears the value.
/// </summary>
internal static Selsavio.GkTypes.AccessRole2* SetAccessRoleValue (Selsavio.GkTypes.AccessRole2* self,uint Val){    if (Val != 0u)
    {
        // Shifting left 18 puts bit 13 at the sign bit, and the arithmetic right shift by 19
        // brings bit 1 down to bit 0. This gives bits 1-13 as a signed 13-bit number; for example,
        // a flag word of 0xA yields 5.
        int kind = (((*((int*)(((int)self)+4))) << (18)) >> (19));
        if (kind != 0 && kind != 1001)
        {
            (*((int*)((int)self))) = ((int)Val);
            (*((int*)(((int)self)+4))) |= (1);
            return self;
        }
    }
    (*((int*)((int)self))) = (0);
    (*((int*)(((int)self)+4))) &= (-2);
    return self;}
/// <summary>
/// Reinterprets the CIdAccessRole pointer as AccessRole2, so both types must share the value-at-0,
/// flags-at-4 layout; the returned pointer is dropped.
/// </summary>
internal static void AssignAccessRoleValue (Selsavio.GkTypes.CIdAccessRole* self,uint Val){    SetAccessRoleValue((Selsavio.GkTypes.AccessRole2*)(self),Val);}
/// <summary>
/// Builds the record from zero. After the flag word is zeroed, the and/or step leaves it at 3008,
/// so the bits 1-13 kind field reads 1504; bits 14-26 and bit 0 are then cleared.
/// </summary>
internal static Selsavio.GkTypes.CIdAccessRole* InitAccessRole (Selsavio.GkTypes.CIdAccessRole* self,uint Val){    (*((int*)((int)self))) = (0);
    (*((int*)(((int)self)+4))) = (0);
    (*((int*)(((int)self)+4))) = (((*((int*)(((int)self)+4))) & (-13375)) | (3008));
    (*((int*)(((int)self)+4))) &= (-134201345);
    (*((int*)((int)self))) = (0);
    (*((int*)(((int)self)+4))) &= (-2);
    // Because the kind is now 1504, neither 0 nor 1001, a nonzero Val is stored with bit 0 set,
    // and a zero Val leaves the record cleared.
    SetAccessRoleValue((Selsavio.GkTypes.AccessRole2*)(self),Val);
    return self;}
internal static std.NativeTraitsAlpha* AsHandleWrapper (std.NativeTraitsAlpha* self){return self;}
/// <summary>
/// Writes 7 at offset 20 and 0 at offset 16, then zeroes the first 16-bit unit; the rest of the
/// record is not touched.
/// </summary>
internal static std.NativeStringHandle* ResetBasicString (std.NativeStringHandle* self){*((int*)(((int)self)+20))= (7);*((int*)(((int)self)+16))= (0);*((short*)((int)self))= (0);return self;}
/// <summary>
/// Stores only the address of Obj; the record is not copied.
/// </summary>
internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigRef* AssignValidatedConfigRef (Selsavio.Cfg.Configurator.Validated.ValidatedConfigRef* self,Selsavio.Cfg.Configurator.Validated.ValidatedRecord68* Obj){*((int*)(((int)self)+0))= ((int)Obj);return self;}
internal static uint GetDefaultWeight (){return 1u;}
/// <summary>
/// Tests bit 0 of the first word of the flags record; MarshalAs U1 returns the bool as a single
/// byte to native callers.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsFlagSet (Selsavio.GkTypes.aho.CFlags* self){    return (((*((int*)(self))) & 1)) != 0;}
/// <summary>
/// Compares the bits 1-13 field of the flag word at offset 4 with MeasureKind. The field is
/// sign-extended, so a stored field with bit 13 set compares as negative.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool HasMeasureKind (Selsavio.GkTypes.BasicDefinitions.MeasureHeader* self,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind MeasureKind){    return ((((((*((int*)(((int)self)+4))) << (18)) >> (19))== ((int)MeasureKind)) ? 1 : 0) != 0);}
/// <summary>
/// Same test as HasMeasureKind but on bits 14-26: shifting left 5 moves bit 26 to the sign bit, and
/// the right shift by 19 brings bit 14 down to bit 0.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool HasShiftedMeasureKind (Selsavio.GkTypes.BasicDefinitions.MeasureHeader* self,Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind MeasureKind){    return ((((((*((int*)(((int)self)+4))) << (5)) >> (19))== ((int)MeasureKind)) ? 1 : 0) != 0);}
/// <summary>
/// Reads bits 14-26 of the word at offset 0 of a MeasureWord, while GetMeasureKindOfValue reads the
/// same bits from the word at offset 4 of a MeasureHeader.
/// </summary>
internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetMeasureKind (Selsavio.GkTypes.BasicDefinitions.MeasureWord* self){    return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(((*((int*)((int)self))) << (5)) >> (19)));}
internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetMeasureKindOfValue (Selsavio.GkTypes.BasicDefinitions.MeasureHeader* self){    return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(((*((int*)(((int)self)+4))) << (5)) >> (19)));}
/// <summary>
/// True only when both kind fields agree. 16382 masks bits 1-13 and 134201344 masks bits 14-26, and
/// XOR leaves bits set only where target and source differ. Bit 0 and the value word are ignored.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool SameMeasureBits (Selsavio.GkTypes.BasicDefinitions.MeasureHeader* target,Selsavio.GkTypes.FlagWord* source){{int result, targetBits, sourceBits;
        sourceBits = (*((int*)(((int)source)+4)));
        targetBits = (*((int*)(((int)target)+4)));
        if ((((((targetBits ^sourceBits)& 16382))== 0) ? 1 : 0) != 0 && (((((targetBits ^sourceBits)& 134201344))== 0) ? 1 : 0) != 0)
        {
result=1;        }
else
{
result=0;}
        return ((result) != 0);}}
/// <summary>
/// Isolates bit 27 of the word at offset 0, the bit just above the bits 14-26 field.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsBit27Set (Selsavio.GkTypes.BasicDefinitions.MeasureWord* self){    return (((((*((int*)((int)self)))) >> (27)) & 1)) != 0;}
/// <summary>
/// Clears only bit 0 of the flag word, marking the value as unset without changing the value word.
/// </summary>
internal static Selsavio.GkTypes.FlagWord* ClearFlagBit (Selsavio.GkTypes.FlagWord* self){    (*((int*)(((int)self)+4))) &= (-2);    return self;}
/// <summary>
/// These three copy the 32-bit word that Val points to into offset 0; none of them touch the flag
/// word at offset 4.
/// </summary>
internal static void AssignRawWordFromPointer (Selsavio.GkTypes.BasicDefinitions.RawWord* self,uint* Val){    (*((int*)((int)self))) = (*((int*)((int)Val)));}
internal static void AssignRawMeasureValue (Selsavio.GkTypes.BasicDefinitions.MeasureHeader* self,uint* Val){    (*((int*)((int)self))) = (*((int*)((int)Val)));}
internal static void AssignRawFlagWord (Selsavio.GkTypes.FlagWord* self,uint* Val){    (*((int*)((int)self))) = (*((int*)((int)Val)));}
/// <summary>
/// Returns the word at offset 0 reinterpreted as unsigned, so a stored -1 reads back as 0xFFFFFFFF.
/// </summary>
internal static uint ReadRawWord (Selsavio.GkTypes.BasicDefinitions.RawWord* self){    return ((uint)(*((int*)((int)self))));}
internal static uint ReadRawMeasureValue (Selsavio.GkTypes.BasicDefinitions.MeasureHeader* self){    return ((uint)(*((int*)((int)self))));}
internal static uint ReadRawFlagWord (Selsavio.GkTypes.FlagWord* self){    return ((uint)(*((int*)((int)self))));}
/// <summary>
/// Forces bit 0 of the word at offset 0 to fState, leaving every other bit unchanged.
/// </summary>
internal static void SetLowBitState (Selsavio.GkTypes.BasicDefinitions.MeasureWord* self,[MarshalAs(UnmanagedType.U1)] bool fState){{int state, bit;
        if (!fState)
        {
state=0;        }
else
{
state=1;        }
        bit = state;
        // x ^ bit has bit 0 set only when the current bit 0 differs from the wanted state. Masking
        // with 1 and XORing back flips just that bit; for example, x = 6 with bit 1 gives 6 ^ ((6
        // ^ 1) & 1) = 7.
        int address =((int)self);
        (*((int*)address))^=(((((*((int*)address))) ^ bit))& 1);}}
/// <summary>
/// Performs the same bit-0 write as SetLowBitState, but on the flag word at offset 4.
/// </summary>
internal static void SetFlagBitState (Selsavio.GkTypes.FlagWord* self,[MarshalAs(UnmanagedType.U1)] bool fState){{int state, bit;
        if (!fState)
        {
state=0;        }
else
{
state=1;        }
        bit = state;
        (*((int*)(((int)self)+4))) ^= ((((*((int*)(((int)self)+4)))) ^ bit)& 1);}}
/// <summary>
/// Reads bit 0 of the word at offset 0, the bit that SetLowBitState writes.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsLowBitSet (Selsavio.GkTypes.BasicDefinitions.MeasureWord* self){    return (((((*((int*)((int)self)))) & 1)) != 0);}
/// <summary>
/// True only for the kind value 0, one of the two kinds for which SetAccessRoleValue refuses to
/// store a value.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsZeroMeasureKind (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind MeasureKind){    return ((((MeasureKind) == ((0))) ? 1 : 0) != 0);}
/// <summary>
/// Returns the sign-extended bits 1-13 of the word at offset 0; GetMeasureKindField reads the same
/// bits at offset 4.
/// </summary>
internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetMeasureKindBits (Selsavio.GkTypes.BasicDefinitions.MeasureWord* self){    return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(((*((int*)((int)self))) << (18)) >> (19)));}
internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetMeasureKindField (Selsavio.GkTypes.BasicDefinitions.MeasureHeader* self){    return ((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(((*((int*)(((int)self)+4))) << (18)) >> (19)));}
/// <summary>
/// HasNoMeasureBits and IsMeasureUnset are the same test: true when every bit of the bits 1-13
/// field at offset 4 is zero, whatever bit 0 or bits 14-26 hold.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool HasNoMeasureBits (Selsavio.GkTypes.BasicDefinitions.MeasureHeader* self){    return (((((*((int*)(((int)self)+4))) & 16382)== 0) ? 1 : 0) != 0);}
[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsMeasureUnset (Selsavio.GkTypes.BasicDefinitions.MeasureHeader* self){    return (((((*((int*)(((int)self)+4))) & 16382)== 0) ? 1 : 0) != 0);}
/// <summary>
/// Returns false only when bit 0 is set and the bits 1-13 field is nonzero; a clear bit 0 or a zero
/// field gives true.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsFlagWordValid (Selsavio.GkTypes.FlagWord* self){{int result, bits;        bits = (*((int*)(((int)self)+4)));
        if (((bits & 1))!= 0 && (((((bits)& 16382))== 0) ? 1 : 0) == 0)
        {
result=0;        }
else
{
result=1;        }
        return ((result) != 0);}}
/// <summary>
/// Copies source into target only when their kind fields match; otherwise it clears target's bit 0,
/// so target's old value reads as unset. When both pointers are equal, target is left untouched.
/// </summary>
internal static Selsavio.GkTypes.FlagWord* CopyFlagState (Selsavio.GkTypes.FlagWord* target,Selsavio.GkTypes.FlagWord* source){    if ((((int)source)) != (((int)target)))
    {
        // SameMeasureBits reads offset 4 of both records, so target can be viewed as a
        // MeasureHeader with the same layout.
        if (!SameMeasureBits((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)(target),source))
        {
            (*((int*)(((int)target)+4))) &= (-2);
        }
        else
        {
            (*((int*)((int)target))) = (*((int*)((int)source)));
            {int bit;            byte invalid =((byte)((!IsFlagWordValid(source)) ? 1 : 0));
            // invalid is 1 exactly when the source has bit 0 set and a nonzero bits 1-13 field,
            // and target's bit 0 becomes invalid. For example, source flags 0x3 give target bit 0
            // = 1, while source flags 0x1 give 0.
            int state;
            if ((invalid) == 0)
state=0;            else
state=1;
            bit = state;
            (*((int*)(((int)target)+4))) = ((*((int*)(((int)target)+4))) ^ (((*((int*)(((int)target)+4))) ^ bit)& 1));}
        }
    }
    return target;}
/// <summary>
/// Both copy helpers reinterpret their records as FlagWord and reuse CopyFlagState, so they follow
/// the same kind-match rule.
/// </summary>
internal static Selsavio.GkTypes.AccessRole2* CopyAccessRole (Selsavio.GkTypes.AccessRole2* target,Selsavio.GkTypes.AccessRole2* source){    CopyFlagState((Selsavio.GkTypes.FlagWord*)(target),(Selsavio.GkTypes.FlagWord*)(source));    return target;}
internal static void DestroyCIdAccessRole (Selsavio.GkTypes.CIdAccessRole* self){}
internal static Selsavio.GkTypes.CIdAccessRole* CopyCIdAccessRole (Selsavio.GkTypes.CIdAccessRole* target,Selsavio.GkTypes.CIdAccessRole* source){    CopyFlagState((Selsavio.GkTypes.FlagWord*)(target),(Selsavio.GkTypes.FlagWord*)(source));    return target;}
/// <summary>
/// Keeps only the address of the Errors vector, not a copy of it.
/// </summary>
internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* InitErrorAggregator (Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self,std.ReservableVector* Errors){    (*((int*)(((int)self)+0))) = ((int)Errors);    return self;}
/// <summary>
/// Release has an empty body and Return hands back self; neither one reads the bool argument.
/// </summary>
internal static void ReleaseErrorAggregator (Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self,bool* v){}
internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* ReturnErrorAggregator (Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self,bool* v){    return self;}
/// <summary>
/// The three Add methods forward to mys, mzg or mzj and return self, so calls can be chained.
/// </summary>
internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidationError (Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self,Selsavio.Cfg.Configurator.Validated.ValidationError* v){    mys(self,v);    return self;}
/// <summary>
/// Begin and end iterators both hold the given node address directly.
/// </summary>
internal static std.TreeIterator* MakeTreeBeginIterator (std.tr1.TreeNode* node,std.TreeIterator* iterator){    (*((int*)(((int)iterator)+0))) = ((int)node);    return iterator;}
internal static std.TreeIterator* MakeTreeEndIterator (std.tr1.TreeNode* node,std.TreeIterator* iterator){    (*((int*)(((int)iterator)+0))) = ((int)node);    return iterator;}
/// <summary>
/// Items are 44 bytes apart, so the iterator points _Off items past _Parg; for example, _Off 3
/// gives _Parg + 132.
/// </summary>
internal static std.TreeIterator* MakeValidatedItemIterator (std.TreeIterator* iterator,Selsavio.Cfg.Configurator.Validated.AhvSource* _Parg,uint _Off){    (*((int*)(((int)iterator)+0))) = ((int)((int)_Off * 44) + ((int)_Parg));    return iterator;}
internal static Selsavio.Cfg.Configurator.Validated.AhvSource* ReturnValidatedItem (Selsavio.Cfg.Configurator.Validated.AhvSource* _Val){    return _Val;}
/// <summary>
/// Both place the iterator 11528 bytes past node, which is 262 steps of 44 bytes, so a walk started
/// by MakeTreeBeginIterator on the same node reaches it after 262 AdvanceTreeIterator calls.
/// </summary>
internal static std.TreeIterator* MakeTreeHeadIterator (std.tr1.TreeNode* node,std.TreeIterator* iterator){    (*((int*)(((int)iterator)+0))) = ((int)((int)((int)node)+11528));    return iterator;}
internal static std.TreeIterator* MakeTreeSentinelIterator (std.tr1.TreeNode* node,std.TreeIterator* iterator){    (*((int*)(((int)iterator)+0))) = ((int)((int)((int)node)+11528));    return iterator;}
/// <summary>
/// Moves one 44-byte item forward with no end check, so the caller must compare against the end
/// iterator.
/// </summary>
internal static std.TreeIterator* AdvanceTreeIterator (std.TreeIterator* iterator){    (*((int*)(((int)iterator)+0))) += (44);    return iterator;}
/// <summary>
/// Equality compares only the stored addresses, and NotEquals is its exact negation.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool TreeIteratorEquals (std.TreeIterator* iterator,std.TreeIterator* _Right){    return ((((*((int*)(((int)iterator)+0))) == (*((int*)(((int)_Right)+0)))) ? 1 : 0) != 0);}
[return: MarshalAs(UnmanagedType.U1)]
internal static bool TreeIteratorNotEquals (std.TreeIterator* iterator,std.TreeIterator* _Right){    return ((((*((int*)(((int)iterator)+0))) == (*((int*)(((int)_Right)+0)))) ? 1 : 0) == 0);}
/// <summary>
/// Both return the stored address as an item pointer without checking it against an end position.
/// </summary>
internal static Selsavio.Cfg.Configurator.Validated.AhvSource* GetTreeIteratorTarget (std.TreeIterator* iterator){    return (((Selsavio.Cfg.Configurator.Validated.AhvSource*)(*((int*)(((int)iterator)+0)))));}
internal static Selsavio.Cfg.Configurator.Validated.AhvSource* GetTreeIteratorTargetCopy (std.TreeIterator* iterator){    return (((Selsavio.Cfg.Configurator.Validated.AhvSource*)(*((int*)(((int)iterator)+0)))));}
internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorsFromTree (Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self,std.tr1.TreeNode* v){    mzg(self,v);    return self;}
internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddConfigItemError (Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self,Selsavio.Cfg.Configurator.Validated.ValidatedRecord68* v){    mzj(self,v);    return self;}
/// <summary>
/// Allocator handles carry no state here: copying returns self unchanged, and GetAllocator returns
/// its argument.
/// </summary>
internal static std.NativeTraitsBeta* CopyAllocator (std.NativeTraitsBeta* self,std.NativeTraitsBeta* other){    return self;}
/// <summary>
/// Sets start, used-end and storage-end to null, giving an empty vector with no storage; the
/// allocator argument is ignored.
/// </summary>
internal static std.VectorBase* InitVectorBase (std.VectorBase* self,std.NativeTraitsBeta* _Al){    (*((int*)(((int)self)+0))) = (0);    (*((int*)(((int)self)+4))) = (0);    (*((int*)(((int)self)+8))) = (0);    return self;}
internal static std.NativeTraitsBeta* GetAllocator (std.NativeTraitsBeta* self){    return self;}
internal static std.ReservableVector* InitElementVector (std.ReservableVector* vector){    (*((int*)(((int)vector)+0))) = (0);    (*((int*)(((int)vector)+4))) = (0);    (*((int*)(((int)vector)+8))) = (0);    return vector;}
internal static void DestroyVectorBase (std.VectorBase* self){}
/// <summary>
/// Skips all element work and freeing when the start pointer is null, but always zeroes the three
/// pointers, so a second call finds null and only rewrites zeros.
/// </summary>
internal static void ClearElementVector (std.ReservableVector* vector){if (((*((int*)(((int)vector)+0))))!= 0)
    {
        // OrphanConfigIterators runs on the container base before any element is touched.
        OrphanConfigIterators((((std._Container_base0*)(vector))));
        {
// Each 4-byte element from start up to used-end is passed to DestroyResultElement, then the whole block goes to
// delete. Slots between used-end and storage-end are not passed to DestroyResultElement.
Selsavio.TResultStuff.CResultHelper* current, end;        end = ((Selsavio.TResultStuff.CResultHelper*)(*((int*)(((int)vector)+4))));
        current = ((Selsavio.TResultStuff.CResultHelper*)(*((int*)(((int)vector)+0))));
        if ((((int)current)) != (((int)end)))
        {
            do
            {
                DestroyResultElement(current);
                current = ((Selsavio.TResultStuff.CResultHelper*)(((int)current)+4));
            }
            while ((((int)current)) != (((int)end)));
        }}
        delete((void*)(*((int*)(((int)vector)+0))));
    }    (*((int*)(((int)vector)+0))) = (0);    (*((int*)(((int)vector)+4))) = (0);    (*((int*)(((int)vector)+8))) = (0);}
/// <summary>
/// Release performs the same operation as Clear.
/// </summary>
internal static void ReleaseElementVector (std.ReservableVector* vector){    ClearElementVector(vector);}
/// <summary>
/// The vector is empty when start and used-end are equal, which includes the all-null state left by
/// Clear.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsElementVectorEmpty (std.ReservableVector* vector){    return ((((*((int*)(((int)vector)+0))) == (*((int*)(((int)vector)+4)))) ? 1 : 0) != 0);}
/// <summary>
/// The byte distance shifted right by 2 gives an element count; for example, a 12-byte gap yields
/// 3. The result is negative when _Right is ahead.
/// </summary>
internal static int ElementIteratorDifference (std.ElementIterator* iterator,std.ElementIterator* _Right){    return (((*((int*)(((int)iterator)+0))) - (*((int*)(((int)_Right)+0)))) >> (2));}
/// <summary>
/// Constructs from _Val through ConstructResultElement only when _Ptr is non-null; a null _Ptr counts as done. If
/// ConstructResultElement throws, constructed stays false, and the finally block calls the two-argument delete, whose
/// body is empty, before the exception propagates.
/// </summary>
internal static void ConstructResultAt (Selsavio.TResultStuff.CResultHelper* _Ptr,Selsavio.TResultStuff.CResultHelper* _Val){{Selsavio.TResultStuff.CResultHelper* target;        void* place = (_Ptr);
        target = _Ptr;
        var constructed = false;
        try
        {
            if ((((int)_Ptr)) == (0))
            {
                constructed=true;            }
            else
            {
                ConstructResultElement(_Ptr,_Val);
                constructed=true;            }
        }
        finally
        {
            if (!(constructed))
            {
                delete(target, place);
            }
        }
}}
/// <summary>
/// Uses the same null check and cleanup as ConstructResultAt; the allocator argument is not used.
/// </summary>
internal static void ConstructResultWithAllocator (std.NativeTraitsBeta* allocator,Selsavio.TResultStuff.CResultHelper* _Ptr,Selsavio.TResultStuff.CResultHelper* _Val){{Selsavio.TResultStuff.CResultHelper* target;        void* place = (_Ptr);
        target = _Ptr;
        var constructed = false;
        try
        {
            if ((((int)_Ptr)) == (0))
            {
                constructed=true;            }
            else
            {
                ConstructResultElement(_Ptr,_Val);
                constructed=true;            }
        }
        finally
        {
            if (!(constructed))
            {
                delete(target, place);
            }
        }
}}
internal static Selsavio.TResultStuff.CResultHelper* ReturnResultHelper (Selsavio.TResultStuff.CResultHelper* _Arg){    return _Arg;}
/// <summary>
/// Works like ConstructResultAt, with _Pdest as the place and _Src as the value; the allocator
/// argument is not used.
/// </summary>
internal static void AssignResultWithAllocator (std.NativeTraitsBeta* _Alval,Selsavio.TResultStuff.CResultHelper* _Pdest,Selsavio.TResultStuff.CResultHelper* _Src){{Selsavio.TResultStuff.CResultHelper* target;        void* place = (_Pdest);
        target = _Pdest;
        var constructed = false;
        try
        {
            if ((((int)_Pdest)) == (0))
            {
                constructed=true;            }
            else
            {
                ConstructResultElement(_Pdest,_Src);
                constructed=true;            }
        }
        finally
        {
            if (!(constructed))
            {
                delete(target, place);
            }
        }
}}
/// <summary>
/// Returns a default nonscalar tag whatever the arguments, the same tag CopyRangeWithAllocator
/// passes on to UninitializedCopyResultElements.
/// </summary>
internal static std._Nonscalar_ptr_iterator_tag GetIteratorCategory (std.ElementIterator* iterator,Selsavio.TResultStuff.CResultHelper** pointer){    std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);    return category;}
internal static Selsavio.TResultStuff.CResultHelper* CopyRangeWithAllocator (std.ElementIterator _First,std.ElementIterator _Last,Selsavio.TResultStuff.CResultHelper* _Dest,std.NativeTraitsBeta* _Al){{std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);    return UninitializedCopyResultElements(_First,_Last,_Dest,_Al,category);}}
/// <summary>
/// Uses the allocator stored 12 bytes into the vector, and copies the iterator arguments into
/// locals before passing them to UninitializedCopyResultElements.
/// </summary>
internal static Selsavio.TResultStuff.CResultHelper* CopyRangeToVector (std.ReservableVector* vector,std.ElementIterator _First,std.ElementIterator _Last,Selsavio.TResultStuff.CResultHelper* _Ptr){{std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);    std.ElementIterator last =(_Last), first =(_First);    return UninitializedCopyResultElements(first,last,_Ptr,((std.NativeTraitsBeta*)((int)vector+12)),category);}}
internal static Selsavio.TResultStuff.CResultHelper* ReturnResultPointer (Selsavio.TResultStuff.CResultHelper* _Arg){    return _Arg;}
/// <summary>
/// Always returns null, whatever value is passed.
/// </summary>
internal static int* GetNullResultPointer (Selsavio.TResultStuff.CResultHelper* value){    return ((int*)((0)));}
/// <summary>
/// Passes the range straight to RotateResultHelperRange with both trailing arguments null; unlike RotateResultRange, it
/// does not skip empty halves.
/// </summary>
internal static void RotateRandomAccessRange (Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Mid,Selsavio.TResultStuff.CResultHelper* _Last,std.random_access_iterator_tag __unnamed003){    RotateResultHelperRange(_First,_Mid,_Last,null,null);}
internal static Selsavio.TResultStuff.CResultHelper* ReturnSourceResult (Selsavio.TResultStuff.CResultHelper* _Src){    return _Src;}
/// <summary>
/// Offsets are counted in elements: _Off is multiplied by 4 through the shift, so -2 moves the
/// pointer back 8 bytes. AdvanceResultPointerBy does the same.
/// </summary>
internal static void AdvanceResultPointer (Selsavio.TResultStuff.CResultHelper** _Where,int _Off,std.random_access_iterator_tag __unnamed002){    (*((int*)(_Where))) += (((_Off) << (2)));}
internal static void AdvanceResultPointerBy (Selsavio.TResultStuff.CResultHelper** _Where,int _Off){    (*((int*)(_Where))) += (((_Off) << (2)));}
/// <summary>
/// Adds the element count between _First and _Last to *_Off rather than overwriting it, so the
/// caller must initialise it first; for example, *_Off 2 and a 20-byte range give 7.
/// </summary>
internal static void CountResultDistance (Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last,int* _Off,std.random_access_iterator_tag __unnamed003){    (*_Off) = ((int)((*_Off)+ (((int)((int)_Last- (int)_First)) >> (2))));}
internal static std.random_access_iterator_tag* GetRandomAccessTag (std.random_access_iterator_tag* tag,Selsavio.TResultStuff.CResultHelper** pointer){    return tag;}
/// <summary>
/// Returns (_Last - _First) / 4, which is negative when _Last lies before _First.
/// </summary>
internal static int ResultDistance (Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last){    return (((((int)_Last) - (((int)_First)) ) >> (2)));}
/// <summary>
/// When either half is empty, RotateResultHelperRange is not called and _First is returned. Otherwise the result is
/// _First advanced by the element count from _Mid to _Last: _First 0x100, _Mid 0x108 and _Last
/// 0x114 give 3 elements and return 0x10C.
/// </summary>
internal static Selsavio.TResultStuff.CResultHelper* RotateResultRange (Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Mid,Selsavio.TResultStuff.CResultHelper* _Last){    if (((((int)_First)) != (((int)_Mid)))&& ((((int)_Mid)) != (((int)_Last))))
    {        RotateResultHelperRange(_First,_Mid,_Last,null,null);        _First = ((Selsavio.TResultStuff.CResultHelper*)((((((int)(((int)_Last) - (((int)_Mid)) ) >> (2)))* (4)))+ (((int)_First))));    }
    return _First;}
/// <summary>
/// Has an empty body, so the vector is left unchanged.
/// </summary>
internal static void NoOpRangeInsert (std.ReservableVector* vector,Selsavio.TResultStuff.CResultHelper* first,Selsavio.TResultStuff.CResultHelper* last){}
internal static std.random_access_iterator_tag* GetElementIteratorTag (std.random_access_iterator_tag* tag,std.ElementIterator* iterator){    return tag;}
/// <summary>
/// Passes a forward iterator tag to InsertResultElementRange along with the insert position and the source range.
/// </summary>
internal static void InsertRangeAtPosition (std.ReservableVector* vector,std.ElementIterator _Where,std.ElementIterator _First,std.ElementIterator _Last){{std.forward_iterator_tag category = default(std.forward_iterator_tag);    InsertResultElementRange(vector,_Where,_First,_Last,category);}}
/// <summary>
/// Begin and First both copy the start pointer; End and Last both copy the used-end pointer at
/// offset 4.
/// </summary>
internal static std.ElementIterator* GetVectorBegin (std.ReservableVector* vector,std.ElementIterator* iterator){    (*((int*)(((int)iterator)+0))) = (*((int*)(((int)vector)+0)));    return iterator;}
internal static std.ElementIterator* GetVectorFirst (std.ReservableVector* vector,std.ElementIterator* iterator){    (*((int*)(((int)iterator)+0))) = (*((int*)(((int)vector)+0)));    return iterator;}
internal static std.ElementIterator* GetVectorEnd (std.ReservableVector* vector,std.ElementIterator* iterator){    (*((int*)(((int)iterator)+0))) = (*((int*)(((int)vector)+4)));    return iterator;}
internal static std.ElementIterator* GetVectorLast (std.ReservableVector* vector,std.ElementIterator* iterator){    (*((int*)(((int)iterator)+0))) = (*((int*)(((int)vector)+4)));    return iterator;}
/// <summary>
/// Steps one 4-byte element forward without a bounds check.
/// </summary>
internal static std.ElementIterator* IncrementElementIterator (std.ElementIterator* iterator){    (*((int*)(((int)iterator)+0))) += (4);    return iterator;}
/// <summary>
/// Both wrapper setters store the raw element address, which GetIteratorWrapperPointer reads back.
/// </summary>
internal static std.IteratorWrapper* AssignIteratorWrapper (std.IteratorWrapper* wrapper,Selsavio.TResultStuff.CResultHelper* _Right){    (*((int*)(((int)wrapper)+0))) = ((int)_Right);    return wrapper;}
internal static std.IteratorWrapper* SetIteratorWrapper (std.IteratorWrapper* _Iter,Selsavio.TResultStuff.CResultHelper* _Right){    (*((int*)(((int)_Iter)+0))) = ((int)_Right);    return _Iter;}
/// <summary>
/// Returns the first element for which ResultElementsEqual(element, _Val) is true, or _Last when none matches. An
/// empty range returns _First, which equals _Last, without calling ResultElementsEqual.
/// </summary>
internal static Selsavio.TResultStuff.CResultHelper* FindResultInRange (Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last,Selsavio.TResultStuff.CResultHelper* _Val){    if ((((int)_First)) != (((int)_Last)))
    {
        while (!ResultElementsEqual(_First,_Val))
        {
            _First = ((Selsavio.TResultStuff.CResultHelper*)(((int)_First)+4));
            if ((((int)_First)) == (((int)_Last)))
            {                break;
            }        }
    }
    return _First;}
internal static Selsavio.TResultStuff.CResultHelper* GetIteratorWrapperPointer (std.IteratorWrapper* wrapper){    return ((Selsavio.TResultStuff.CResultHelper*)(*((int*)(((int)wrapper)+0))));}
/// <summary>
/// A zero request is skipped; any positive count is passed to ReserveVectorElements.
/// </summary>
internal static void ReserveElements (std.ReservableVector* _Vec,uint Rsrv){    if (Rsrv > 0u)
{
ReserveVectorElements(_Vec,Rsrv);
}}
/// <summary>
/// Reserves the larger of the two counts; for example, Rsrv 4 and RsrvEx 10 reserve 10, and when
/// both are zero nothing is reserved.
/// </summary>
internal static void ReserveElementsAtLeast (std.ReservableVector* _Vec,uint Rsrv,uint RsrvEx){    if (Rsrv < RsrvEx)
    {
        Rsrv = RsrvEx;
    }
    if (Rsrv > 0u)
{
ReserveVectorElements(_Vec,Rsrv);
}}
/// <summary>
/// Has an empty body, so the iterator is not changed.
/// </summary>
internal static void NoOpIteratorAssign (std.ElementIterator* self,std.ElementIterator* other){}
[return: MarshalAs(UnmanagedType.U1)]
internal static bool ElementIteratorsEqual (std.ElementIterator* iterator,std.ElementIterator* _Right){    return ((((*((int*)(((int)iterator)+0))) == (*((int*)(((int)_Right)+0)))) ? 1 : 0) != 0);}
[return: MarshalAs(UnmanagedType.U1)]
internal static bool ElementIteratorsNotEqual (std.ElementIterator* iterator,std.ElementIterator* _Right){    return ((((*((int*)(((int)iterator)+0))) == (*((int*)(((int)_Right)+0)))) ? 1 : 0) == 0);}
internal static Selsavio.TResultStuff.CResultHelper* ReturnResultReference (Selsavio.TResultStuff.CResultHelper* _Arg){    return _Arg;}
/// <summary>
/// Calls AssignResultElement(dest, source) for each element in order and returns the slot after the last one
/// written; an empty range returns _Dest unchanged.
/// </summary>
internal static Selsavio.TResultStuff.CResultHelper* CopyResultRangeForward (Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last,Selsavio.TResultStuff.CResultHelper* _Dest,std._Nonscalar_ptr_iterator_tag __unnamed003){    if (((((int)_First)) != (((int)_Last))))
    {
        do
        {
            AssignResultElement(_Dest,_First);
            _Dest = ((Selsavio.TResultStuff.CResultHelper*)(((int)_Dest)+4));
            _First = ((Selsavio.TResultStuff.CResultHelper*)(((int)_First)+4));
        }
        while ((((int)_First)) != (((int)_Last)));
    }
    return _Dest;}
/// <summary>
/// Runs the same element-wise loop as CopyResultRangeForward, using locals so the arguments
/// themselves are not stepped.
/// </summary>
internal static Selsavio.TResultStuff.CResultHelper* CopyResultRangeTo (Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last,Selsavio.TResultStuff.CResultHelper* _Dest){    Selsavio.TResultStuff.CResultHelper* result ;    {Selsavio.TResultStuff.CResultHelper* source;    Selsavio.TResultStuff.CResultHelper* destination =_Dest;    source = _First;    if ((((int)_First)) != (((int)_Last)))
    {
        do
        {
            AssignResultElement(destination,source);
            destination = ((Selsavio.TResultStuff.CResultHelper*)(((int)destination)+4));
            source = ((Selsavio.TResultStuff.CResultHelper*)(((int)source)+4));
        }
        while ((((int)source)) != (((int)_Last)));
    }
    result = destination;}    return result;}
/// <summary>
/// Stores the vector's start pointer in the wrapper.
/// </summary>
internal static std.IteratorWrapper* GetVectorBeginIterator (std.ReservableVector* vector,std.IteratorWrapper* wrapper){    (*((int*)(((int)wrapper)+0))) = (*((int*)(((int)vector)+0)));    return wrapper;}
/// <summary>
/// Passes the count and a typed null pointer to AllocateResultHelperStorage; the allocator argument is not used.
/// </summary>
internal static Selsavio.TResultStuff.CResultHelper* AllocateResults (std.NativeTraitsBeta* allocator,uint _Count){    return AllocateResultHelperStorage(_Count,((Selsavio.TResultStuff.CResultHelper*)((0))));}
/// <summary>
/// Both forward to UninitializedCopyResultHelpers with a typed null and the nonscalar tag; the vector form below takes its
/// allocator from offset 12.
/// </summary>
internal static Selsavio.TResultStuff.CResultHelper* CopyResultRangeWithAllocator (Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last,Selsavio.TResultStuff.CResultHelper* _Dest,std.NativeTraitsBeta* _Al){{std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);    return UninitializedCopyResultHelpers(_First,_Last,_Dest,_Al,((Selsavio.TResultStuff.CResultHelper*)((0))),category);}}
internal static Selsavio.TResultStuff.CResultHelper* CopyResultRangeIntoVector (std.ReservableVector* vector,Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last,Selsavio.TResultStuff.CResultHelper* _Ptr){{std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);    return UninitializedCopyResultHelpers(_First,_Last,_Ptr,((std.NativeTraitsBeta*)((int)vector+12)),((Selsavio.TResultStuff.CResultHelper*)((0))),category);}}
/// <summary>
/// Runs DestroyResultElement on each 4-byte element from _First up to _Last without freeing the block; an empty
/// range does nothing. The two variants that follow loop the same way.
/// </summary>
internal static void DestroyResultRange (Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last,std.NativeTraitsBeta* _Al,std._Nonscalar_ptr_iterator_tag __unnamed003){    if ((((int)_First)) != (((int)_Last)))
    {
        do
        {
            DestroyResultElement(_First);
            _First = ((Selsavio.TResultStuff.CResultHelper*)(((int)_First)+4));
        }
        while ((((int)_First)) != (((int)_Last)));
    }}
internal static void DestroyResultRangeSimple (Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last,std.NativeTraitsBeta* _Al){    {Selsavio.TResultStuff.CResultHelper* current =_First;    if ((((int)_First)) != (((int)_Last)))
    {
        do
        {
            DestroyResultElement(current);
            current = ((Selsavio.TResultStuff.CResultHelper*)(((int)current)+4));
        }
        while ((((int)current)) != (((int)_Last)));
    }}}
internal static void DestroyResultRangeInVector (std.ReservableVector* vector,Selsavio.TResultStuff.CResultHelper* _First,Selsavio.TResultStuff.CResultHelper* _Last){{Selsavio.TResultStuff.CResultHelper* current =_First;    if ((((int)_First)) != (((int)_Last)))
    {
        do
        {
            DestroyResultElement(current);
            current = ((Selsavio.TResultStuff.CResultHelper*)(((int)current)+4));
        }
        while ((((int)current)) != (((int)_Last)));
    }}}
/// <summary>
/// Passes the block to the one-argument delete; the count argument is ignored.
/// </summary>
internal static void DeallocateResults (std.NativeTraitsBeta* allocator,Selsavio.TResultStuff.CResultHelper* _Ptr,uint __unnamed001){    delete(_Ptr);}
/// <summary>
/// Counts 4-byte slots from the start pointer up to offset 8, the storage end, rather than the
/// used-end at offset 4.
/// </summary>
internal static uint GetElementVectorSize (std.ReservableVector* vector){    return ((uint)(((*((int*)(((int)vector)+8))) - (*((int*)(((int)vector)+0)))) >> (2)));}
/// <summary>
/// 1073741823 equals uint.MaxValue / 4, the most 4-byte elements whose byte total fits in 32 bits;
/// both limit methods return it unconditionally.
/// </summary>
internal static uint GetMaxAllocatorSize (std.NativeTraitsBeta* allocator){    return ((1073741823u));}
internal static uint GetElementVectorMaxSize (std.ReservableVector* vector){    return ((1073741823u));}
/// <summary>
/// Grows by half the current slot count, so 10 slots give 15. When the limit minus half is smaller
/// than the current count, the growth is 0 and the result falls back to _Count. A larger request
/// wins: 10 slots with _Count 20 give 20, and an empty vector returns _Count.
/// </summary>
internal static uint CalculateVectorGrowth (std.ReservableVector* vector,uint _Count){    uint _Ugrow;{uint grown;    uint capacity ;    capacity = ((uint)(((*((int*)(((int)vector)+8))) - (*((int*)(((int)vector)+0)))) >> (2)));
{uint half  = ((((capacity)>> (1))));
    if (((uint)(1073741823u - half)) < capacity)
        grown = 0u;
    else
        grown =((half)+ (capacity));
}    _Ugrow = grown;}    if (_Ugrow < _Count)
    {
        _Ugrow = _Count;
    }
    return _Ugrow;}
/// <summary>
/// Returns _Where itself; no memory is allocated.
/// </summary>
internal static void* PlacementNew (uint __unnamed000,void* _Where){    return _Where;}
/// <summary>
/// Follows the same construct-or-cleanup pattern as ConstructResultAt, passing _Ptr as both delete
/// arguments.
/// </summary>
internal static void ConstructResultSafe (std.NativeTraitsBeta* allocator,Selsavio.TResultStuff.CResultHelper* _Ptr,Selsavio.TResultStuff.CResultHelper* _Val){{Selsavio.TResultStuff.CResultHelper* target;    target = _Ptr;    var constructed = false;
    try
    {
        if ((((int)_Ptr)) == (0))
        {
            constructed=true;
        }
        else
        {
            ConstructResultElement(_Ptr,_Val);
            constructed=true;
        }
    }
    finally
    {
        if (!(constructed))
        {
            delete((target), (_Ptr));
        }
    }
}}
internal static Selsavio.TResultStuff.CResultHelper* ReturnResultCopy (Selsavio.TResultStuff.CResultHelper* _Arg){    return _Arg;}
/// <summary>
/// Follows the same pattern as AssignResultWithAllocator; the allocator argument is unused.
/// </summary>
internal static void AssignResultSafe (std.NativeTraitsBeta* _Alval,Selsavio.TResultStuff.CResultHelper* _Pdest,Selsavio.TResultStuff.CResultHelper* _Src){{Selsavio.TResultStuff.CResultHelper* target;    target = _Pdest;    var constructed = false;
    try
    {
        if ((((int)_Pdest)) == (0))
        {
            constructed=true;
        }
        else
        {
            ConstructResultElement(_Pdest,_Src);
            constructed=true;
        }
    }
    finally
    {
        if (!(constructed))
        {
            delete((target), (_Pdest));
        }
    }
}}
}
