/*
 * Low-level helpers that work on raw memory layouts: they release reference-counted document
 * holders, reset three-word containers, test bits in flag words, copy two-word values and do
 * pointer arithmetic over arrays of 4-byte CResultHelper slots. Structures are read as int words
 * at fixed byte offsets, so every helper depends on those offsets matching the layouts callers
 * pass in. Holder release runs through TryReleaseHolder. Each Release*Ref method first clears its
 * slot and then hands the holder over. Only a zero counter result destroys the document at offset
 * 8 and frees the 120-byte block. The size, growth and iterator helpers share one buffer layout:
 * words at offsets 0, 4 and 8, plus an allocator at offset 12.
 */
using std;
using CResultHelper = Selsavio.TResultStuff.CResultHelper;
using CStr = Selsavio.CStr;
using CDbDoc = Selsavio.DBaseAgent.CGoodsManagerDef.CDbDoc;
using SharedBlockAqc = Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockAqc;
using OwnedRef = Selsavio.SharedPtr._SharedPtr_Impl.OwnedRef;
using CounterBlock = Selsavio.SharedPtr._SharedPtr_Impl.CounterBlock;
using InterlockedCounter = Selsavio.SharedPtr._SharedPtr_Impl.InterlockedCounter;
using RefHolder = Selsavio.SharedPtr.RefHolder;
using HandleRef = Selsavio.HandleRef;
using RawValue = Selsavio.GkTypes.BasicDefinitions.RawValue;
using FlagValue = Selsavio.GkTypes.BasicDefinitions.FlagValue;
using KindPair = Selsavio.GkTypes.BasicDefinitions.KindPair;
using AkhMeasureStruct = Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct;
using IdPair = Selsavio.GkTypes.BasicDefinitions.IdPair;
using DepartmentsPartA = Selsavio.GkTypes.DepartmentsPartA;
using MeasureIdValue = Selsavio.GkTypes.MeasureIdValue;
using ObjectFlags = Selsavio.GkTypes.ObjectFlags;
using ItemFlags = Selsavio.GkTypes.ItemFlags;
using IndexValue = Selsavio.GkTypes.IndexValue;
using FlagRecordAlpha = Selsavio.GkTypes.FlagRecordAlpha;
using CIdGkDocument = Selsavio.GkTypes.CIdGkDocument;
using TypeHandleA = Selsavio.DBaseAgent.CTypesDef.TypeHandleA;
using TypeHandleB = Selsavio.DBaseAgent.CTypesDef.TypeHandleB;
using AgentBlockA = Selsavio.AgentCommon.AgentBlockA;
using AgentBlockB = Selsavio.AgentCommon.AgentBlockB;
using FlagWord = Selsavio.GkMisc.FlagWord;
using CDocumentCountries = Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries;

internal partial class Module1 {
	internal unsafe static void ReleaseBlock(ElemAqr* _Ptr) {
	}

	internal unsafe static void ReleaseBlockWithAllocator(BlockAllocator* allocator, ElemAqr* _Ptr) {
	}

	internal unsafe static void ReleaseBlockFromAllocator(BlockAllocator* _Alval, ElemAqr* _Pdest) {
	}

	internal unsafe static void FillBlockRangeTagged(ElemAqr* _First, ElemAqr* _Last, BlockAllocator* _Al, _Nonscalar_ptr_iterator_tag tag) {
	}

	/// <summary>
	/// Neither argument is read and a default tag is returned, so only the returned type carries
	/// information.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag CompareBlockTags(ElemAqr* first, ElemAqr* second) {
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void FillBlockRange(ElemAqr* _First, ElemAqr* _Last, BlockAllocator* _Al) {
	}

	internal unsafe static void FreeBlockRange(BlockContainer* container, ElemAqr* _First, ElemAqr* _Last) {
	}

	/// <summary>
	/// Frees _Ptr with a single delete, whatever count is, and the allocator is not read.
	/// </summary>
	internal unsafe static void DeleteBlock(BlockAllocator* allocator, ElemAqr* _Ptr, uint count) {
		delete(_Ptr);
	}

	/// <summary>
	/// The container is three int words, and the first one is the storage pointer. Storage is freed
	/// only when that pointer is non-zero, and then its iterators are orphaned first. Zeroing all
	/// three words afterwards means a second call finds zero and skips the delete.
	/// </summary>
	internal unsafe static void ResetContainer(BlockContainer* container) {
		if (*(int*)container != 0) {
			OrphanAllIterators((_Container_base0*)container);
			delete((void*)(*(int*)container));
		}
		*(int*)container = 0;
		*(int*)((byte*)container + 4) = 0;
		*(int*)((byte*)container + 8) = 0;
	}

	/// <summary>
	/// Runs the same steps as ResetContainer: it orphans and deletes storage only when the first
	/// word is non-zero, then zeroes the three words at offsets 0, 4 and 8.
	/// </summary>
	internal unsafe static void ClearContainer(BlockContainer* container) {
		if (*(int*)container != 0) {
			OrphanAllIterators((_Container_base0*)container);
			delete((void*)(*(int*)container));
		}
		*(int*)container = 0;
		*(int*)((byte*)container + 4) = 0;
		*(int*)((byte*)container + 8) = 0;
	}

	/// <summary>
	/// The document sits 8 bytes into the holder, after its header words. Only the document is
	/// destroyed here, and the holder block itself stays allocated.
	/// </summary>
	internal unsafe static void ReleaseSharedDoc(SharedBlockAqc* holder) {
		DestroyDbDoc((CDbDoc*)((byte*)holder + 8));
	}

	/// <summary>
	/// Bit 0 of flags decides whether the holder block itself is freed after its document is
	/// destroyed. The original pointer is returned in both cases.
	/// </summary>
	internal unsafe static void* DeleteSharedDoc(SharedBlockAqc* holder, uint flags) {
		DestroyDbDoc((CDbDoc*)((byte*)holder + 8));
		if ((flags & 1u) != 0u) {
			delete(holder);
		}
		return holder;
	}

	/// <summary>
	/// The same 120 is passed to DeallocateSized by ReleaseSharedHolder and TryReleaseHolder, so
	/// these sizes have to agree.
	/// </summary>
	internal static uint GetBlockSize() {
		return 120u;
	}

	/// <summary>
	/// A null pMy skips document destruction but is still passed on to DeallocateSized.
	/// </summary>
	internal unsafe static void ReleaseSharedHolder(SharedBlockAqc* pMy) {
		if (pMy != null) {
			DestroyDbDoc((CDbDoc*)((byte*)pMy + 8));
		}
		DeallocateSized(pMy, 120u);
	}

	internal unsafe static void ReleaseDocBlock(CDbDoc* _P) {
	}

	/// <summary>
	/// Returns true only when this call ended the holder's life. Null input and a non-zero counter
	/// result both return false and leave memory alone.
	/// </summary>
	internal unsafe static bool TryReleaseHolder(SharedBlockAqc* pHolder) {
		if (pHolder == null) {
			return false;
		}
		// The counter is the int at offset 0 of the holder. Any result other than zero means other
		// references remain, so nothing is destroyed.
		if (InterlockedDecrementNative((int*)pHolder) != 0) {
			return false;
		}
		CDbDoc* doc = (CDbDoc*)((byte*)pHolder + 8);
		if (doc == null) {
			return false;
		}
		// The document lives inside the holder block, so it is destroyed before that block is
		// freed.
		DestroyDbDoc(doc);
		DeallocateSized(pHolder, 120u);
		return true;
	}

	/// <summary>
	/// The slot is zeroed before the release, so the reference no longer points at a block that the
	/// release may free. An already-empty slot passes null, and TryReleaseHolder returns false.
	/// </summary>
	internal unsafe static void ReleaseOwnedRef(OwnedRef* reference) {
		int holder = *(int*)reference;
		*(int*)reference = 0;
		TryReleaseHolder((SharedBlockAqc*)holder);
	}

	/// <summary>
	/// Uses the same clear-then-release steps as ReleaseOwnedRef.
	/// </summary>
	internal unsafe static void ReleaseRefHolder(RefHolder* reference) {
		int holder = *(int*)reference;
		*(int*)reference = 0;
		TryReleaseHolder((SharedBlockAqc*)holder);
	}

	/// <summary>
	/// Uses the same clear-then-release steps as ReleaseOwnedRef.
	/// </summary>
	internal unsafe static void ReleaseHandleRef(HandleRef* reference) {
		int holder = *(int*)reference;
		*(int*)reference = 0;
		TryReleaseHolder((SharedBlockAqc*)holder);
	}

	internal unsafe static void DestroyElement(ElementBlock* element) {
		DestroyElementStorage((ElementStorage*)element);
	}

	/// <summary>
	/// Bit 0 of flags decides whether the element block is deleted after its storage is destroyed.
	/// The pointer is returned either way.
	/// </summary>
	internal unsafe static void* DeleteElement(ElementBlock* element, uint flags) {
		DestroyElementStorage((ElementStorage*)element);
		if ((flags & 1u) != 0u) {
			delete(element);
		}
		return element;
	}

	internal unsafe static void DestroyElementAt(ElementBlock* _Ptr) {
		DestroyElementStorage((ElementStorage*)_Ptr);
	}

	internal unsafe static void DestroyElementWithAllocator(ElementAllocator2* allocator, ElementBlock* _Ptr) {
		DestroyElementStorage((ElementStorage*)_Ptr);
	}

	internal unsafe static void DestroyElementPointer(ElementAllocator2* _Alval, ElementBlock* _Pdest) {
		DestroyElementStorage((ElementStorage*)_Pdest);
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag CompareElementTags(ElementBlock* first, ElementBlock* second) {
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void FillElementRange(ElementBlock* _First, ElementBlock* _Last, ElementAllocator2* _Al) {
		FillElementRangeTagged(_First, _Last, _Al, default(_Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Passes the allocator stored at byte offset 12 of the container into the tagged fill.
	/// </summary>
	internal unsafe static void FillNodeRange(NodeContainer* container, ElementBlock* _First, ElementBlock* _Last) {
		FillElementRangeTagged(_First, _Last, (ElementAllocator2*)((byte*)container + 12), default(_Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Frees _Ptr with one delete and ignores count and the allocator.
	/// </summary>
	internal unsafe static void DeleteNode(NodeAllocator* allocator, NodeTable._Node* _Ptr, uint count) {
		delete(_Ptr);
	}

	/// <summary>
	/// Reinterprets the node pointer as a handle without reading anything through it.
	/// </summary>
	internal unsafe static NodeTable._Node** NodeAsHandle(NodeTable._Node* _Pnode) {
		return (NodeTable._Node**)_Pnode;
	}

	/// <summary>
	/// The head node pointer is the word at offset 4 of the holder.
	/// </summary>
	internal unsafe static NodeTable._Node** GetNodeHead(NodeHeadHolder* holder) {
		return (NodeTable._Node**)(*(int*)((byte*)holder + 4));
	}

	/// <summary>
	/// The iterator is a single word that holds the node pointer. _Plist is not read, and the same
	/// pattern holds for the Alt and Z variants.
	/// </summary>
	internal unsafe static NodeIterator* InitNodeIterator(NodeIterator* iterator, NodeTable._Node* _Pnode, NodeList* _Plist) {
		*(int*)iterator = (int)_Pnode;
		return iterator;
	}

	internal unsafe static NodeIteratorAlt* InitNodeIteratorAlt(NodeIteratorAlt* iterator, NodeTable._Node* _Pnode, NodeList* _Plist) {
		*(int*)iterator = (int)_Pnode;
		return iterator;
	}

	internal unsafe static NodeIteratorZ* InitNodeIteratorZ(NodeIteratorZ* iterator, NodeTable._Node* _Pnode, NodeList* _Plist) {
		*(int*)iterator = (int)_Pnode;
		return iterator;
	}

	/// <summary>
	/// Copies into the iterator the same word at offset 4 that GetNodeHead returns.
	/// </summary>
	internal unsafe static NodeIteratorZ* CopyNodeHead(NodeHeadHolder* holder, NodeIteratorZ* iterator) {
		*(int*)iterator = *(int*)((byte*)holder + 4);
		return iterator;
	}

	internal unsafe static void DisposeCounterBlock(CounterBlock* block) {
	}

	internal unsafe static void DisposeCounter(InterlockedCounter* counter) {
	}

	/// <summary>
	/// Returns the result of an interlocked decrement of *Addend, so each call lowers the count by
	/// one.
	/// </summary>
	internal unsafe static int GetCounterValue(int* Addend) {
		return InterlockedDecrementNative(Addend);
	}


	/// <summary>
	/// Returns the count after an interlocked increment of *Addend.
	/// </summary>
	internal unsafe static int AddToCounter(int* Addend) {
		return InterlockedIncrementNative(Addend);
	}

	/// <summary>
	/// Increments the first word of the counter and discards the new value.
	/// </summary>
	internal unsafe static void IncrementCounter(InterlockedCounter* counter) {
		InterlockedIncrementNative((int*)counter);
	}

	internal unsafe static bool IsFlagSet(FlagValue* value) {
		return (*(int*)value & 1) != 0;
	}

	/// <summary>
	/// Mask 16382 covers bits 1 through 13 of the word at offset 4, and bit 0 is ignored. For
	/// example, 1 gives true and 2 gives false.
	/// </summary>
	internal unsafe static bool HasNoHighBits(AkhMeasureStruct* value) {
		return (*(int*)((byte*)value + 4) & 16382) == 0;
	}

	/// <summary>
	/// Returns false only when bit 0 and at least one of bits 1 to 13 are set. For example, 3 gives
	/// false, while 1 and 2 give true.
	/// </summary>
	internal unsafe static bool IsActiveStatus(DepartmentsPartA* status) {
		int flags = *(int*)((byte*)status + 4);
		return !((flags & 1) != 0 && (flags & 16382) != 0);
	}

	/// <summary>
	/// This is the exact inverse of the IsActiveStatus test, applied to the word at offset 4. For
	/// example, 5 gives true.
	/// </summary>
	internal unsafe static bool IsInactiveOptional(MeasureIdValue* value) {
		int flags = *(int*)((byte*)value + 4);
		return (flags & 1) != 0 && (flags & 16382) != 0;
	}

	internal unsafe static uint GetRawValue(RawValue* value) {
		return (uint)(*(int*)value);
	}

	internal unsafe static uint GetRawHandle(AkhMeasureStruct* value) {
		return (uint)(*(int*)value);
	}

	internal unsafe static uint GetRawStatus(DepartmentsPartA* status) {
		return (uint)(*(int*)status);
	}

	internal unsafe static uint GetRawStatusCopy(DepartmentsPartA* status) {
		return (uint)(*(int*)status);
	}

	/// <summary>
	/// Returns the first word only when IsInactiveOptional holds and otherwise returns 0, so a
	/// stored value of 0 can't be told apart from the other case.
	/// </summary>
	internal unsafe static uint GetOptionalValue(MeasureIdValue* value) {
		if (!IsInactiveOptional(value)) {
			return 0u;
		}
		return (uint)(*(int*)value);
	}

	internal unsafe static RawValue* AssignRawValue(RawValue* target, RawValue* source) {
		*(int*)target = *(int*)source;
		return target;
	}

	internal unsafe static FlagValue* AssignFlagValue(FlagValue* target, FlagValue* source) {
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Copies the two 4-byte words one at a time and returns target so calls can be chained. The
	/// other two-word Assign methods below work the same way.
	/// </summary>
	internal unsafe static KindPair* AssignValuePair(KindPair* target, KindPair* source) {
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	internal unsafe static AkhMeasureStruct* AssignHandleValue(AkhMeasureStruct* target, AkhMeasureStruct* source) {
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	internal unsafe static IdPair* AssignIdPair(IdPair* target, IdPair* source) {
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	internal unsafe static DepartmentsPartA* AssignStatusValue(DepartmentsPartA* target, DepartmentsPartA* source) {
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	internal unsafe static MeasureIdValue* AssignOptionalValue(MeasureIdValue* target, MeasureIdValue* source) {
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	internal unsafe static CIdGkDocument* AssignDocumentId(CIdGkDocument* target, CIdGkDocument* source) {
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	/// <summary>
	/// Gives the negation of IsCountrySet for the same country.
	/// </summary>
	internal unsafe static bool IsNotCountry(CDocumentCountries.CCountry* country) {
		return !IsCountrySet(country);
	}

	internal unsafe static void DisposeTypeHandleA(TypeHandleA* handle) {
	}

	internal unsafe static void DisposeTypeHandleB(TypeHandleB* handle) {
	}

	/// <summary>
	/// Tests bit 0 of the word at byte offset 28. The Two and Three variants test bits 1 and 3, and
	/// bit 2 is never tested. For example, a word of 10 (binary 1010) gives false, true and true.
	/// </summary>
	internal unsafe static bool HasObjectFlagOne(ObjectFlags* flags) {
		return (*(int*)((byte*)flags + 28) & 1) != 0;
	}

	internal unsafe static bool HasObjectFlagTwo(ObjectFlags* flags) {
		return (*(int*)((byte*)flags + 28) >> 1 & 1) != 0;
	}

	internal unsafe static bool HasObjectFlagThree(ObjectFlags* flags) {
		return (*(int*)((byte*)flags + 28) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Tests the same bits 0, 1 and 3, but on the word at offset 4.
	/// </summary>
	internal unsafe static bool HasItemFlagOne(ItemFlags* flags) {
		return (*(int*)((byte*)flags + 4) & 1) != 0;
	}

	internal unsafe static bool HasItemFlagTwo(ItemFlags* flags) {
		return (*(int*)((byte*)flags + 4) >> 1 & 1) != 0;
	}

	internal unsafe static bool HasItemFlagThree(ItemFlags* flags) {
		return (*(int*)((byte*)flags + 4) >> 3 & 1) != 0;
	}

	internal unsafe static void DisposeAgentBlockA(AgentBlockA* block) {
	}

	internal unsafe static void DisposeAgentBlockB(AgentBlockB* block) {
	}

	/// <summary>
	/// Tests bits 0, 1 and 3 on the flag set's first word, with no offset.
	/// </summary>
	internal unsafe static bool HasObjectSetFlagOne(ObjectFlags.CFlags* flags) {
		return (*(int*)flags & 1) != 0;
	}

	internal unsafe static bool HasObjectSetFlagTwo(ObjectFlags.CFlags* flags) {
		return (*(int*)flags >> 1 & 1) != 0;
	}

	internal unsafe static bool HasObjectSetFlagThree(ObjectFlags.CFlags* flags) {
		return (*(int*)flags >> 3 & 1) != 0;
	}

	internal unsafe static bool HasItemSetFlagOne(ItemFlags.CFlags* flags) {
		return (*(int*)flags & 1) != 0;
	}

	internal unsafe static bool HasItemSetFlagTwo(ItemFlags.CFlags* flags) {
		return (*(int*)flags >> 1 & 1) != 0;
	}

	internal unsafe static bool HasItemSetFlagThree(ItemFlags.CFlags* flags) {
		return (*(int*)flags >> 3 & 1) != 0;
	}

	/// <summary>
	/// GetDefaultSize and GetDefaultCapacity both return 8.
	/// </summary>
	internal static uint GetDefaultSize() {
		return 8u;
	}

	internal static uint GetDefaultCapacity() {
		return 8u;
	}


	/// <summary>
	/// Bit 0 of flags decides whether the countries object itself is freed after its contents are
	/// destroyed. The pointer is returned either way.
	/// </summary>
	internal unsafe static void* DeleteCountries(CDocumentCountries* countries, uint flags) {
		DestroyDocumentCountries(countries);
		if ((flags & 1u) != 0u) {
			delete(countries);
		}
		return countries;
	}

	internal unsafe static uint GetRawIndex(IndexValue* index) {
		return (uint)(*(int*)index);
	}

	/// <summary>
	/// The value -1 marks a missing index, so 0 and every other value count as present.
	/// </summary>
	internal unsafe static bool HasIndex(IndexValue* index) {
		return *(int*)index != -1;
	}

	internal unsafe static bool IsIndexInvalid(IndexValue* index) {
		return *(int*)index == -1;
	}

	/// <summary>
	/// These return the single-bit masks 2 and 1, and the Copy variants return the same values.
	/// </summary>
	internal static uint GetFlagValueTwo() {
		return 2u;
	}

	internal static uint GetFlagValueOne() {
		return 1u;
	}

	internal static uint GetFlagValueTwoCopy() {
		return 2u;
	}

	internal static uint GetFlagValueOneCopy() {
		return 1u;
	}

	/// <summary>
	/// True when the mask and the word share any set bit. For example, mask 6 with word 4 gives
	/// true, and mask 1 with word 4 gives false.
	/// </summary>
	internal unsafe static bool TestMask(FlagWord* word, uint* Msk) {
		return (*(int*)Msk & *(int*)word) != 0;
	}

	internal unsafe static bool TestFlagMask(FlagWord* word, uint* FlgMsk) {
		return (*(int*)FlgMsk & *(int*)word) != 0;
	}

	/// <summary>
	/// Stores _Parg as the iterator's only word, and _Pvector is not read.
	/// </summary>
	internal unsafe static ResultPointer* InitResultPointer(ResultPointer* pointer, CResultHelper* _Parg, _Container_base0* _Pvector) {
		*(int*)pointer = (int)_Parg;
		return pointer;
	}

	/// <summary>
	/// The word at offset 4 is the end of the used elements, the same word GetContainerSize
	/// subtracts from.
	/// </summary>
	internal unsafe static ResultPointer* CopyLastPointer(ByteBufferKv* buffer, ResultPointer* pointer) {
		*(int*)pointer = *(int*)((byte*)buffer + 4);
		return pointer;
	}

	/// <summary>
	/// The word at offset 0 is the first element.
	/// </summary>
	internal unsafe static ResultIterator* CopyFirstIterator(ByteBufferKv* buffer, ResultIterator* iterator) {
		*(int*)iterator = *(int*)buffer;
		return iterator;
	}

	internal unsafe static ResultIterator* InitResultIterator(ResultIterator* iterator, CResultHelper* _Parg, _Container_base0* _Pvector) {
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static ResultIterator* CopyLastIterator(ByteBufferKv* buffer, ResultIterator* iterator) {
		*(int*)iterator = *(int*)((byte*)buffer + 4);
		return iterator;
	}

	/// <summary>
	/// The byte difference is divided by 4 to count slots. For example, 0x1010 minus 0x1000 is 16
	/// bytes, which is 4 elements.
	/// </summary>
	internal unsafe static int DiffIterators(ResultIterator* iterator, ResultIterator* _Right) {
		return *(int*)iterator - *(int*)_Right >> 2;
	}

	/// <summary>
	/// Capacity is the span from word 0 to word 8 in 4-byte slots. The proposal grows it by half
	/// and never goes below _Count. For example, 40 bytes give capacity 10, half 5 and grown 15,
	/// and a _Count of 20 lifts the result to 20.
	/// </summary>
	internal unsafe static uint CalculateGrowth(ByteBufferKv* buffer, uint _Count) {
		uint capacity = (uint)(*(int*)((byte*)buffer + 8) - *(int*)buffer >> 2);
		uint half = capacity >> 1;
		// When adding half would pass the 1073741823 cap, grown drops to 0, so _Count alone is
		// returned.
		uint grown = 1073741823u - half < capacity ? 0u : half + capacity;
		if (grown < _Count) {
			grown = _Count;
		}
		return grown;
	}

	/// <summary>
	/// Moves the iterator forward by one 4-byte slot.
	/// </summary>
	internal unsafe static ResultIterator* AdvanceIterator(ResultIterator* iterator) {
		*(int*)iterator = *(int*)iterator + 4;
		return iterator;
	}

	internal unsafe static void NoOpIteratorPair(ResultIterator* first, ResultIterator* second) {
	}

	internal unsafe static bool IsIteratorEqual(ResultIterator* iterator, ResultIterator* _Right) {
		return *(int*)iterator == *(int*)_Right;
	}

	internal unsafe static bool IsIteratorNotEqual(ResultIterator* iterator, ResultIterator* _Right) {
		return *(int*)iterator != *(int*)_Right;
	}

	/// <summary>
	/// If CopyConstructResult throws, constructed stays false and the finally block runs the
	/// two-argument delete on the target and its place. A null _Ptr skips construction but still
	/// counts as constructed.
	/// </summary>
	internal unsafe static void ConstructWithGuard(CResultHelper* _Ptr, CResultHelper* _Val) {
		CResultHelper* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try {
			if (_Ptr != null) {
				CopyConstructResult(_Ptr, _Val);
			}
			constructed = true;
		} finally {
			if (!constructed) {
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Uses the same guard as ConstructWithGuard, and the allocator is not read.
	/// </summary>
	internal unsafe static void ConstructElementGuard(ResultAllocator* allocator, CResultHelper* _Ptr, CResultHelper* _Val) {
		CResultHelper* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try {
			if (_Ptr != null) {
				CopyConstructResult(_Ptr, _Val);
			}
			constructed = true;
		} finally {
			if (!constructed) {
				delete(target, place);
			}
		}
	}

	internal unsafe static CResultHelper* IdentityPointer(CResultHelper* _Arg) {
		return _Arg;
	}

	internal unsafe static void ConstructAtGuard(ResultAllocator* _Alval, CResultHelper* _Pdest, CResultHelper* _Src) {
		CResultHelper* target = _Pdest;
		void* place = _Pdest;
		bool constructed = false;
		try {
			if (_Pdest != null) {
				CopyConstructResult(_Pdest, _Src);
			}
			constructed = true;
		} finally {
			if (!constructed) {
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// The iterator's single word is the address of the current slot.
	/// </summary>
	internal unsafe static CResultHelper* DereferenceIterator(ResultIterator* iterator) {
		return (CResultHelper*)(*(int*)iterator);
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag GetIteratorTag(ResultIterator* iterator, CResultHelper** pointer) {
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static CResultHelper* CopyRangeToNew(ResultIterator _First, ResultIterator _Last, CResultHelper* _Dest, ResultAllocator* _Al) {
		return CopyRangeUnchecked(_First, _Last, _Dest, _Al, default(_Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Takes the allocator from byte offset 12 of the buffer.
	/// </summary>
	internal unsafe static CResultHelper* CopyRangeAt(ByteBufferKv* buffer, ResultIterator _First, ResultIterator _Last, CResultHelper* _Ptr) {
		return CopyRangeUnchecked(_First, _Last, _Ptr, (ResultAllocator*)((byte*)buffer + 12), default(_Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static CResultHelper* IdentityPointerAlt(CResultHelper* _Arg) {
		return _Arg;
	}

	internal unsafe static int* GetNullPointer(CResultHelper* pointer) {
		return null;
	}

	/// <summary>
	/// Passes the three pointers to RotateRangeImpl with both extra arguments null. Unlike
	/// RotateRange, it neither skips empty halves nor returns a position.
	/// </summary>
	internal unsafe static void SortRangeWithTag(CResultHelper* _First, CResultHelper* _Mid, CResultHelper* _Last, random_access_iterator_tag tag) {
		RotateRangeImpl(_First, _Mid, _Last, null, null);
	}

	internal unsafe static CResultHelper* IdentityPointerSrc(CResultHelper* _Src) {
		return _Src;
	}

	/// <summary>
	/// The offset is scaled by 4 bytes per slot, so an _Off of -2 moves back 8 bytes.
	/// </summary>
	internal unsafe static void AdvanceIteratorTagged(CResultHelper** _Where, int _Off, random_access_iterator_tag tag) {
		*(int*)_Where = *(int*)_Where + (_Off << 2);
	}

	internal unsafe static void AdvanceIteratorBy(CResultHelper** _Where, int _Off) {
		*(int*)_Where = *(int*)_Where + (_Off << 2);
	}

	/// <summary>
	/// Adds the distance to the existing *_Off rather than replacing it, so callers must start it
	/// at zero for a plain count.
	/// </summary>
	internal unsafe static void AccumulateDistance(CResultHelper* _First, CResultHelper* _Last, int* _Off, random_access_iterator_tag tag) {
		*_Off = (int)(*_Off + (((byte*)_Last - (byte*)_First) >> 2));
	}

	internal unsafe static random_access_iterator_tag* IteratorTagRef(random_access_iterator_tag* tag, CResultHelper** pointer) {
		return tag;
	}

	internal unsafe static int RangeDistance(CResultHelper* _First, CResultHelper* _Last) {
		return (int)(((byte*)_Last - (byte*)_First) >> 2);
	}

	/// <summary>
	/// Rotates the range so that _Mid becomes first and returns where the old first element now
	/// sits. When either half is empty, _First is returned unchanged and nothing moves.
	/// </summary>
	internal unsafe static CResultHelper* RotateRange(CResultHelper* _First, CResultHelper* _Mid, CResultHelper* _Last) {
		if (_First != _Mid && _Mid != _Last) {
			RotateRangeImpl(_First, _Mid, _Last, null, null);
			// The returned position is _First plus the length of the [_Mid, _Last) part. For
			// example, with 6 slots and _Mid at index 2, it is _First plus 4 slots.
			_First = (CResultHelper*)((byte*)_First + (((byte*)_Last - (byte*)_Mid) >> 2) * 4);
		}
		return _First;
	}

	internal unsafe static void NoOpRange(ByteBufferKv* buffer, CResultHelper* first, CResultHelper* last) {
	}

	internal unsafe static random_access_iterator_tag* IteratorTagFromIterator(random_access_iterator_tag* tag, ResultIterator* iterator) {
		return tag;
	}

	/// <summary>
	/// Forwards to InsertRangeImpl with a forward-iterator tag.
	/// </summary>
	internal unsafe static void InsertRangeForward(ByteBufferKv* buffer, ResultIterator _Where, ResultIterator _First, ResultIterator _Last) {
		InsertRangeImpl(buffer, _Where, _First, _Last, default(forward_iterator_tag));
	}

	/// <summary>
	/// This is the same 1073741823 cap that CalculateGrowth checks against.
	/// </summary>
	internal unsafe static uint GetMaxAllocatorSize(ResultAllocator* allocator) {
		return 1073741823u;
	}

	internal unsafe static uint GetMaxContainerSize(ByteBufferKv* buffer) {
		return 1073741823u;
	}

	/// <summary>
	/// Size is the number of slots between word 0 and word 4. Capacity uses word 8 instead.
	/// </summary>
	internal unsafe static uint GetContainerSize(ByteBufferKv* buffer) {
		return (uint)(*(int*)((byte*)buffer + 4) - *(int*)buffer >> 2);
	}

	/// <summary>
	/// The allocator argument is not read, and the count goes straight to AllocateElements.
	/// </summary>
	internal unsafe static CResultHelper* AllocateCount(ResultAllocator* allocator, uint _Count) {
		return AllocateElements(_Count, null);
	}



	/// <summary>
	/// Works like ConstructWithGuard, except that on failure _Ptr itself is passed as the delete's
	/// place argument.
	/// </summary>
	internal unsafe static void ConstructGuarded(ResultAllocator* allocator, CResultHelper* _Ptr, CResultHelper* _Val) {
		CResultHelper* target = _Ptr;
		bool constructed = false;
		try {
			if (_Ptr != null) {
				CopyConstructResult(_Ptr, _Val);
			}
			constructed = true;
		} finally {
			if (!constructed) {
				delete(target, _Ptr);
			}
		}
	}

	internal unsafe static CResultHelper* IdentityPointerThird(CResultHelper* _Arg) {
		return _Arg;
	}

	internal unsafe static void ConstructGuardedAssign(ResultAllocator* _Alval, CResultHelper* _Pdest, CResultHelper* _Src) {
		CResultHelper* target = _Pdest;
		bool constructed = false;
		try {
			if (_Pdest != null) {
				CopyConstructResult(_Pdest, _Src);
			}
			constructed = true;
		} finally {
			if (!constructed) {
				delete(target, _Pdest);
			}
		}
	}

	internal unsafe static CResultHelper* GetNullPointerAlt(CResultHelper* pointer) {
		return null;
	}

	/// <summary>
	/// Uses CopyRangeChecked with an extra null argument, where CopyRangeToNew uses
	/// CopyRangeUnchecked over iterators.
	/// </summary>
	internal unsafe static CResultHelper* CopyRangeNew(CResultHelper* _First, CResultHelper* _Last, CResultHelper* _Dest, ResultAllocator* _Al) {
		return CopyRangeChecked(_First, _Last, _Dest, _Al, null, default(_Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static CResultHelper* CopyRangeToPointer(ByteBufferKv* buffer, CResultHelper* _First, CResultHelper* _Last, CResultHelper* _Ptr) {
		return CopyRangeChecked(_First, _Last, _Ptr, (ResultAllocator*)((byte*)buffer + 12), null, default(_Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Empty when the first and end-of-used words are equal, whatever the capacity word holds.
	/// </summary>
	internal unsafe static bool IsEmptyContainer(ByteBufferKv* buffer) {
		return *(int*)buffer == *(int*)((byte*)buffer + 4);
	}

	/// <summary>
	/// Assigns _Right into text by passing AssignSubstring a start of 0 and the largest count.
	/// CompareStringsOrdinal does the same thing.
	/// </summary>
	internal unsafe static TextBuffer* CompareStrings(TextBuffer* text, TextBuffer* _Right) {
		return (TextBuffer*)AssignSubstring(text, _Right, (int)(0u), uint.MaxValue);
	}

	internal unsafe static TextBuffer* CompareStringsOrdinal(TextBuffer* text, TextBuffer* _Right) {
		return (TextBuffer*)AssignSubstring(text, _Right, (int)(0u), uint.MaxValue);
	}

	internal unsafe static TextBuffer* CastToStringRef(CStr* text) {
		return (TextBuffer*)text;
	}

	/// <summary>
	/// Same assignment as CompareStrings, but it returns target with its original CStr type.
	/// </summary>
	internal unsafe static CStr* AssignString(CStr* target, CStr* source) {
		AssignSubstring((TextBuffer*)target, (TextBuffer*)source, (int)(0u), uint.MaxValue);
		return target;
	}

	/// <summary>
	/// Uses the same test as IsActiveStatus, so it returns false only when bit 0 and one of bits 1
	/// to 13 of the word at offset 4 are set.
	/// </summary>
	internal unsafe static bool HasValidFlag(FlagRecordAlpha* record) {
		int flags = *(int*)((byte*)record + 4);
		return !((flags & 1) != 0 && (flags & 16382) != 0);
	}
}
