/*
 * Provides raw pointer helpers that work on 32-bit layouts of native container pieces: iterators
 * over arrays of CId records, three-word vector value blocks, teardown of element ranges, and
 * small fixed-size record copies. Every iterator keeps one element address as an int in its first
 * four bytes. An Init method stores that address, Next adds 12 bytes, Equals compares the stored
 * addresses and Get returns the address cast to the element pointer type. A walk therefore runs
 * Init for begin and for end, then alternates Get and Next until Equals reports a match. The
 * DestroyRange methods either pass _First, _Last and an address 12 bytes into the vector to a
 * helper, or step through the range themselves by a fixed record size.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkTypes;
using RenreTixLib.Misc;

internal partial class Module1
{
    /// <summary>
    /// Reads the first four bytes of the iterator as an int and reinterprets that value as the
    /// element pointer. The element itself is not dereferenced, so an end iterator can be read
    /// without touching memory past the array.
    /// </summary>
    internal unsafe static CIdBankCardTerminal* BankCardTerminalIteratorGet(std.lk* iterator)
    {
        return (CIdBankCardTerminal*)(*(int*)iterator);
    }

    /// <summary>
    /// Moves the stored address forward by 12 bytes in place and returns the same iterator, which
    /// treats consecutive elements as lying 12 bytes apart. For example, a stored 0x2000 becomes
    /// 0x200C.
    /// </summary>
    internal unsafe static std.lk* BankCardTerminalIteratorNext(std.lk* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    /// <summary>
    /// The return value marshals as a single byte. Two iterators are equal exactly when their
    /// stored addresses match, because nothing else is compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BankCardTerminalIteratorEquals(std.lk* iterator, std.lk* _Right)
    {
        // Iterators built over different arrays that happen to hold the same address also compare
        // equal here.
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Builds a begin or end position by writing the address _Parg as an int into the first four
    /// bytes of iterator, then returns the same iterator pointer. A null _Parg stores 0.
    /// </summary>
    internal unsafe static std.gtc* GkTerminalPtrIteratorInit(std.gtc* iterator, CIdGkTerminal* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Returns the element address held in the first word. For an iterator just built by
    /// GkTerminalIteratorInit from a pointer p, this yields p again.
    /// </summary>
    internal unsafe static CIdGkTerminal* GkTerminalIteratorGet(std.ll* iterator)
    {
        return (CIdGkTerminal*)(*(int*)iterator);
    }

    /// <summary>
    /// Advances by one 12-byte step. After n calls starting from p, the stored value is p + 12·n;
    /// for example, three steps from 0x1000 give 0x1024.
    /// </summary>
    internal unsafe static std.ll* GkTerminalIteratorNext(std.ll* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    /// <summary>
    /// Only the stored addresses are compared. A loop that runs Init(begin), Init(end), then Next
    /// until Equals, stops after (end − begin) / 12 steps, and only if that difference is a
    /// multiple of 12.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GkTerminalIteratorEquals(std.ll* iterator, std.ll* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Uses the same one-word layout as the other Init methods and returns the iterator that was
    /// passed in, so the call can sit inside an expression.
    /// </summary>
    internal unsafe static std.gtd* UnitControllerPtrIteratorInit(std.gtd* iterator, CIdUnitController* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Casts the stored int back to CIdUnitController*. The value is whatever Init or Next last
    /// wrote, so reading an iterator that was never initialised returns whatever bytes it already
    /// held.
    /// </summary>
    internal unsafe static CIdUnitController* UnitControllerIteratorGet(std.lm* iterator)
    {
        return (CIdUnitController*)(*(int*)iterator);
    }

    /// <summary>
    /// Changes the iterator itself instead of producing a copy, so every other pointer to the same
    /// iterator sees the new position.
    /// </summary>
    internal unsafe static std.lm* UnitControllerIteratorNext(std.lm* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    /// <summary>
    /// Equality of two UnitController iterators comes down to one 32-bit integer compare.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool UnitControllerIteratorEquals(std.lm* iterator, std.lm* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Writes _Parg into the first word of iterator. Two Init calls with the same address, null
    /// included, produce iterators that BarcodeCollectorIteratorEquals treats as equal.
    /// </summary>
    internal unsafe static std.gte* BarcodeCollectorPtrIteratorInit(std.gte* iterator, CIdBarcodeCollector* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Returns the stored CIdBarcodeCollector address without checking it against any end position.
    /// The caller must test Equals against the end before reading, or the result can point one past
    /// the last record.
    /// </summary>
    internal unsafe static CIdBarcodeCollector* BarcodeCollectorIteratorGet(std.ln* iterator)
    {
        return (CIdBarcodeCollector*)(*(int*)iterator);
    }

    /// <summary>
    /// Adds 12 to the stored int and checks no bound.
    /// </summary>
    internal unsafe static std.ln* BarcodeCollectorIteratorNext(std.ln* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    /// <summary>
    /// Returns true only when both first words are identical.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BarcodeCollectorIteratorEquals(std.ln* iterator, std.ln* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Sets the position of a BillAcceptor pointer iterator. BillAcceptorIteratorInit, further
    /// down, performs the same store for the std.lo form that Get, Next and Equals take.
    /// </summary>
    internal unsafe static std.gtf* BillAcceptorPtrIteratorInit(std.gtf* iterator, CIdBillAcceptor* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Reinterprets the stored word as CIdBillAcceptor*. For an iterator advanced twice from
    /// 0x3000, this returns 0x3018.
    /// </summary>
    internal unsafe static CIdBillAcceptor* BillAcceptorIteratorGet(std.lo* iterator)
    {
        return (CIdBillAcceptor*)(*(int*)iterator);
    }

    internal unsafe static std.lo* BillAcceptorIteratorNext(std.lo* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BillAcceptorIteratorEquals(std.lo* iterator, std.lo* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// The iterator owns nothing and holds a bare address, so the CIdReport array must outlive
    /// every iterator built from it.
    /// </summary>
    internal unsafe static std.gtg* ReportPtrIteratorInit(std.gtg* iterator, CIdReport* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static CIdReport* ReportIteratorGet(std.lq* iterator)
    {
        return (CIdReport*)(*(int*)iterator);
    }

    /// <summary>
    /// Uses the same 12-byte step as every Next method in this file.
    /// </summary>
    internal unsafe static std.lq* ReportIteratorNext(std.lq* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReportIteratorEquals(std.lq* iterator, std.lq* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Stores the CIdLocalCard address in the first four bytes. The _Pvector argument is written
    /// nowhere in the iterator.
    /// </summary>
    internal unsafe static std.gth* LocalCardPtrIteratorInit(std.gth* iterator, CIdLocalCard* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Returns the current LocalCard element address exactly as Init or the last Next left it.
    /// </summary>
    internal unsafe static CIdLocalCard* LocalCardIteratorGet(std.lr* iterator)
    {
        return (CIdLocalCard*)(*(int*)iterator);
    }

    internal unsafe static std.lr* LocalCardIteratorNext(std.lr* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool LocalCardIteratorEquals(std.lr* iterator, std.lr* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Begins a PinPad walk by writing the element address into the iterator's first word.
    /// </summary>
    internal unsafe static std.gti* PinPadPtrIteratorInit(std.gti* iterator, CIdPinPad* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static CIdPinPad* PinPadIteratorGet(std.ls* iterator)
    {
        return (CIdPinPad*)(*(int*)iterator);
    }

    /// <summary>
    /// Advances the PinPad iterator by 12 bytes; three calls move it 36 bytes.
    /// </summary>
    internal unsafe static std.ls* PinPadIteratorNext(std.ls* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PinPadIteratorEquals(std.ls* iterator, std.ls* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Stores the TsTerminal element address as an int and returns the iterator unchanged
    /// otherwise.
    /// </summary>
    internal unsafe static std.gtj* TsTerminalPtrIteratorInit(std.gtj* iterator, CIdTsTerminal* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static CIdTsTerminal* TsTerminalIteratorGet(std.lt* iterator)
    {
        return (CIdTsTerminal*)(*(int*)iterator);
    }

    internal unsafe static std.lt* TsTerminalIteratorNext(std.lt* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TsTerminalIteratorEquals(std.lt* iterator, std.lt* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Writes the GoodsCountry element address into the first four bytes of the iterator.
    /// </summary>
    internal unsafe static std.gtk* GoodsCountryPtrIteratorInit(std.gtk* iterator, CIdGoodsCountry* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static CIdGoodsCountry* GoodsCountryIteratorGet(std.lu* iterator)
    {
        return (CIdGoodsCountry*)(*(int*)iterator);
    }

    internal unsafe static std.lu* GoodsCountryIteratorNext(std.lu* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GoodsCountryIteratorEquals(std.lu* iterator, std.lu* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Writes the GoodsUnit element address into the first four bytes of the iterator.
    /// </summary>
    internal unsafe static std.gtl* GoodsUnitPtrIteratorInit(std.gtl* iterator, CIdGoodsUnit* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static CIdGoodsUnit* GoodsUnitIteratorGet(std.lv* iterator)
    {
        return (CIdGoodsUnit*)(*(int*)iterator);
    }

    internal unsafe static std.lv* GoodsUnitIteratorNext(std.lv* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GoodsUnitIteratorEquals(std.lv* iterator, std.lv* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Writes the GoodsNode element address into the first four bytes of the iterator.
    /// </summary>
    internal unsafe static std.gtm* GoodsNodePtrIteratorInit(std.gtm* iterator, CIdGoodsNode* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static CIdGoodsNode* GoodsNodeIteratorGet(std.lw* iterator)
    {
        return (CIdGoodsNode*)(*(int*)iterator);
    }

    internal unsafe static std.lw* GoodsNodeIteratorNext(std.lw* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GoodsNodeIteratorEquals(std.lw* iterator, std.lw* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Writes the GkArchive element address into the first four bytes of the iterator.
    /// GkArchiveIteratorInit, near the end of the file, does the same for the std.lx form.
    /// </summary>
    internal unsafe static std.gtn* GkArchivePtrIteratorInit(std.gtn* iterator, CIdGkArchive* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static CIdGkArchive* GkArchiveIteratorGet(std.lx* iterator)
    {
        return (CIdGkArchive*)(*(int*)iterator);
    }

    internal unsafe static std.lx* GkArchiveIteratorNext(std.lx* iterator)
    {
        *(int*)iterator += 12;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GkArchiveIteratorEquals(std.lx* iterator, std.lx* _Right)
    {
        return (*(int*)iterator == *(int*)_Right);
    }

    /// <summary>
    /// Creates a tag value and passes the range bounds as ints to aegp. It also passes the address
    /// 12 bytes past the start of vector, typed as the pointer that AllocatorCopy1 and
    /// AllocatorDeallocate1 take. All handling of individual elements happens inside aegp.
    /// </summary>
    internal unsafe static void DestroyRange1(std.doj* vector, std.doi* _First, std.doi* _Last)
    {
        // The tag holds no data and is built only to be handed on to aegp.
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();

        aegp((int)_First, (int)_Last, (std.gwn*)((void*)((nint)((void*)vector) + 12)), tag);
    }

    /// <summary>
    /// Zeroes three consecutive 32-bit words at offsets 0, 4 and 8 and writes nothing else, then
    /// returns the same block.
    /// </summary>
    internal unsafe static std.gvz* VectorValInit1(std.gvz* vectorVal, std.gwn* _Al)
    {
        *(int*)vectorVal = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 4)) = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 8)) = 0;
        return vectorVal;
    }

    /// <summary>
    /// Returns target without writing to it or reading source.
    /// </summary>
    [SpecialName]
    internal unsafe static std.gwn* AllocatorCopy1(std.gwn* target, std.gwn* source)
    {
        return target;
    }

    /// <summary>
    /// Frees the block at _Ptr with one delete call, whatever the value of count.
    /// </summary>
    internal unsafe static void AllocatorDeallocate1(std.gwn* allocator, std.doi* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Follows the same path as DestroyRange1, but with aegq and an address 12 bytes into vector
    /// typed as std.gwp, the type that AllocatorCopy2 and AllocatorDeallocate2 take.
    /// </summary>
    internal unsafe static void DestroyRange2(std.dod* vector, std.doc* _First, std.doc* _Last)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();

        aegq((int)_First, (int)_Last, (std.gwp*)((void*)((nint)((void*)vector) + 12)), tag);
    }

    /// <summary>
    /// Zeroes the three words at offsets 0, 4 and 8 of the block.
    /// </summary>
    internal unsafe static std.gwa* VectorValInit2(std.gwa* vectorVal, std.gwp* _Al)
    {
        *(int*)vectorVal = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 4)) = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 8)) = 0;
        return vectorVal;
    }

    [SpecialName]
    internal unsafe static std.gwp* AllocatorCopy2(std.gwp* target, std.gwp* source)
    {
        return target;
    }

    /// <summary>
    /// Releases _Ptr with delete; the allocator and the count do not affect the call.
    /// </summary>
    internal unsafe static void AllocatorDeallocate2(std.gwp* allocator, std.doc* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Walks the records from _First up to, but not including, _Last in 60-byte steps, calling afws
    /// on the address 12 bytes into each record.
    /// </summary>
    internal unsafe static void DestroyRange3(std.anw* vector, std.any* _First, std.any* _Last)
    {
        std.any* current;

        current = _First;
        // Testing before the do-while means an empty range, where _First equals _Last, reads
        // nothing and makes no call.
        if (current != _Last)
        {
            do
            {
                // Only the part of each record from offset 12 onward is passed on; the first 12
                // bytes of each record are not touched here.
                afws((aqb*)((void*)((nint)((void*)current) + 12)));
                // Steps 60 bytes at a time. For three records starting at 0x4000, current takes
                // 0x4000, 0x403C and 0x4078, then equals _Last at 0x40B4. _Last must lie a whole
                // number of steps from _First, or the != test never becomes false.
                current = (std.any*)((void*)((nint)((void*)current) + 60));
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Zeroes the three words at offsets 0, 4 and 8 before the block is used.
    /// </summary>
    internal unsafe static std.gwc* VectorValInit3(std.gwc* vectorVal, std.gwr* _Al)
    {
        *(int*)vectorVal = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 4)) = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 8)) = 0;
        return vectorVal;
    }

    [SpecialName]
    internal unsafe static std.gwr* AllocatorCopy3(std.gwr* target, std.gwr* source)
    {
        return target;
    }

    /// <summary>
    /// Frees the record block at _Ptr with a single delete.
    /// </summary>
    internal unsafe static void AllocatorDeallocate3(std.gwr* allocator, std.any* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Walks the records from _First up to, but not including, _Last in 68-byte steps, calling afwt
    /// on the address 12 bytes into each one; an empty range makes no call.
    /// </summary>
    internal unsafe static void DestroyRange4(std.gre* vector, std.gwz* _First, std.gwz* _Last)
    {
        std.gwz* current;

        current = _First;
        if (current != _Last)
        {
            do
            {
                afwt((iig*)((void*)((nint)((void*)current) + 12)));
                // Each record spans 68 bytes, so two records starting at 0x5000 end at 0x5088. As
                // with DestroyRange3, the gap between _First and _Last must be a multiple of 68.
                current = (std.gwz*)((void*)((nint)((void*)current) + 68));
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Zeroes the three words at offsets 0, 4 and 8.
    /// </summary>
    internal unsafe static std.gwg* VectorValInit4(std.gwg* vectorVal, std.gwt* _Al)
    {
        *(int*)vectorVal = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 4)) = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 8)) = 0;
        return vectorVal;
    }

    [SpecialName]
    internal unsafe static std.gwt* AllocatorCopy4(std.gwt* target, std.gwt* source)
    {
        return target;
    }

    internal unsafe static void AllocatorDeallocate4(std.gwt* allocator, std.gwz* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Follows the same loop shape and 68-byte stride as DestroyRange4, calling afwu on offset 12
    /// of each record instead.
    /// </summary>
    internal unsafe static void DestroyRange5(std.grg* vector, std.gxa* _First, std.gxa* _Last)
    {
        std.gxa* current;

        current = _First;
        if (current != _Last)
        {
            do
            {
                afwu((iij*)((void*)((nint)((void*)current) + 12)));
                // With _First at 0x6000 and one record, the loop runs once and stops when current
                // reaches 0x6044.
                current = (std.gxa*)((void*)((nint)((void*)current) + 68));
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Zeroes the three words at offsets 0, 4 and 8.
    /// </summary>
    internal unsafe static std.gwh* VectorValInit5(std.gwh* vectorVal, std.gwv* _Al)
    {
        *(int*)vectorVal = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 4)) = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 8)) = 0;
        return vectorVal;
    }

    [SpecialName]
    internal unsafe static std.gwv* AllocatorCopy5(std.gwv* target, std.gwv* source)
    {
        return target;
    }

    internal unsafe static void AllocatorDeallocate5(std.gwv* allocator, std.gxa* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Passes the range to aegu in the same form as DestroyRange1 and DestroyRange2, with the
    /// address 12 bytes into vector typed as std.gwx.
    /// </summary>
    internal unsafe static void DestroyRange6(std.grh* vector, std.gxb* _First, std.gxb* _Last)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();

        aegu((int)_First, (int)_Last, (std.gwx*)((void*)((nint)((void*)vector) + 12)), tag);
    }

    /// <summary>
    /// Zeroes the three words at offsets 0, 4 and 8.
    /// </summary>
    internal unsafe static std.gwi* VectorValInit6(std.gwi* vectorVal, std.gwx* _Al)
    {
        *(int*)vectorVal = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 4)) = 0;
        *(int*)((void*)((nint)((void*)vectorVal) + 8)) = 0;
        return vectorVal;
    }

    [SpecialName]
    internal unsafe static std.gwx* AllocatorCopy6(std.gwx* target, std.gwx* source)
    {
        return target;
    }

    internal unsafe static void AllocatorDeallocate6(std.gwx* allocator, std.gxb* _Ptr, uint count)
    {
        // Frees the block at _Ptr with delete in one call.
        delete(_Ptr);
    }

    /// <summary>
    /// The body is empty, so the call returns without comparing left and right and without raising
    /// any error.
    /// </summary>
    internal unsafe static void IteratorCompat1(std.kf* left, std.kf* right)
    {
    }

    internal unsafe static void IteratorCompat2(std.jv* left, std.jv* right)
    {
    }

    internal unsafe static void IteratorCompat3(std.jx* left, std.jx* right)
    {
    }

    /// <summary>
    /// Writes _Parg as an int into the first four bytes of the std.kd block and returns that block.
    /// </summary>
    internal unsafe static std.kd* LocalCardGroupIteratorInit(std.kd* iterator, CIdLocalCardGroup* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// As in every Compat method here, no check runs, so iterators taken from different arrays are
    /// accepted without complaint.
    /// </summary>
    internal unsafe static void LocalCardGroupIteratorCompat(std.kd* left, std.kd* right)
    {
    }

    internal unsafe static std.ke* MiscIteratorInit(std.ke* iterator, CIdMisc* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void MiscIteratorCompat(std.ke* left, std.ke* right)
    {
    }

    internal unsafe static std.kh* DepartmentIteratorInit(std.kh* iterator, CIdDepartment* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void DepartmentIteratorCompat(std.kh* left, std.kh* right)
    {
    }

    internal unsafe static std.ki* ReportFormIteratorInit(std.ki* iterator, CIdReportForm* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void ReportFormIteratorCompat(std.ki* left, std.ki* right)
    {
    }

    internal unsafe static std.kc* FuelTankIteratorInit(std.kc* iterator, CIdFuelTank* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void FuelTankIteratorCompat(std.kc* left, std.kc* right)
    {
    }

    internal unsafe static std.kj* SalesManagerIteratorInit(std.kj* iterator, CIdSalesManager* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void SalesManagerIteratorCompat(std.kj* left, std.kj* right)
    {
    }

    internal unsafe static std.kk* AccessManagerIteratorInit(std.kk* iterator, CIdAccessManager* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void AccessManagerIteratorCompat(std.kk* left, std.kk* right)
    {
    }

    /// <summary>
    /// Stores the CIdModule address in the iterator's first word, using the same layout as the Init
    /// methods above.
    /// </summary>
    internal unsafe static std.kl* ModuleIteratorInit(std.kl* iterator, CIdModule* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void ModuleIteratorCompat(std.kl* left, std.kl* right)
    {
    }

    internal unsafe static std.km* UserActualIteratorInit(std.km* iterator, CIdUserActual* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void UserActualIteratorCompat(std.km* left, std.km* right)
    {
    }

    internal unsafe static std.kn* ShiftIteratorInit(std.kn* iterator, CIdShift* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void ShiftIteratorCompat(std.kn* left, std.kn* right)
    {
    }

    internal unsafe static std.ko* UserTokenIteratorInit(std.ko* iterator, CIdUserToken* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void UserTokenIteratorCompat(std.ko* left, std.ko* right)
    {
    }

    internal unsafe static std.kp* PurchaseIteratorInit(std.kp* iterator, CIdPurchase* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void PurchaseIteratorCompat(std.kp* left, std.kp* right)
    {
    }

    /// <summary>
    /// Stores the CIdCheque address as an int, so a null cheque pointer gives a stored 0.
    /// </summary>
    internal unsafe static std.kq* ChequeIteratorInit(std.kq* iterator, CIdCheque* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void ChequeIteratorCompat(std.kq* left, std.kq* right)
    {
    }

    internal unsafe static std.kr* BasketIteratorInit(std.kr* iterator, CIdBasket* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void BasketIteratorCompat(std.kr* left, std.kr* right)
    {
    }

    internal unsafe static std.ks* FuelKindIteratorInit(std.ks* iterator, CIdFuelKind* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void FuelKindIteratorCompat(std.ks* left, std.ks* right)
    {
    }

    internal unsafe static std.kt* GoodsIteratorInit(std.kt* iterator, CIdGoods* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void GoodsIteratorCompat(std.kt* left, std.kt* right)
    {
    }

    internal unsafe static std.ku* FuelNozzleIteratorInit(std.ku* iterator, CIdFuelNozzle* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void FuelNozzleIteratorCompat(std.ku* left, std.ku* right)
    {
    }

    internal unsafe static std.kv* PayModeIteratorInit(std.kv* iterator, CIdPayMode* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void PayModeIteratorCompat(std.kv* left, std.kv* right)
    {
    }

    internal unsafe static std.kw* PayModeTokenIteratorInit(std.kw* iterator, CIdPayModeToken* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void PayModeTokenIteratorCompat(std.kw* left, std.kw* right)
    {
    }

    internal unsafe static std.kx* ActivePaymentIteratorInit(std.kx* iterator, CIdActivePayment* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void ActivePaymentIteratorCompat(std.kx* left, std.kx* right)
    {
    }

    /// <summary>
    /// Stores the CIdPaymentSource address in the first four bytes of the std.ky block.
    /// </summary>
    internal unsafe static std.ky* PaymentSourceIteratorInit(std.ky* iterator, CIdPaymentSource* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void PaymentSourceIteratorCompat(std.ky* left, std.ky* right)
    {
    }

    internal unsafe static std.kz* FuelLevelMeterIteratorInit(std.kz* iterator, CIdFuelLevelMeter* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void FuelLevelMeterIteratorCompat(std.kz* left, std.kz* right)
    {
    }

    internal unsafe static std.la* LmChannelIteratorInit(std.la* iterator, CIdLmChannel* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void LmChannelIteratorCompat(std.la* left, std.la* right)
    {
    }

    internal unsafe static std.lb* DepartmentObjIteratorInit(std.lb* iterator, CIdDepartmentObj* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void DepartmentObjIteratorCompat(std.lb* left, std.lb* right)
    {
    }

    internal unsafe static std.ld* FiscalRegIteratorInit(std.ld* iterator, CIdFiscalReg* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void FiscalRegIteratorCompat(std.ld* left, std.ld* right)
    {
    }

    internal unsafe static std.le* PumpChannelIteratorInit(std.le* iterator, CIdPumpChannel* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void PumpChannelIteratorCompat(std.le* left, std.le* right)
    {
    }

    /// <summary>
    /// Stores the CIdDiscount address in the first word and returns the iterator.
    /// </summary>
    internal unsafe static std.lf* DiscountIteratorInit(std.lf* iterator, CIdDiscount* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void DiscountIteratorCompat(std.lf* left, std.lf* right)
    {
    }

    internal unsafe static std.lg* ComputerIteratorInit(std.lg* iterator, CIdComputer* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void ComputerIteratorCompat(std.lg* left, std.lg* right)
    {
    }

    internal unsafe static std.lh* AccessRoleIteratorInit(std.lh* iterator, CIdAccessRole* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void AccessRoleIteratorCompat(std.lh* left, std.lh* right)
    {
    }

    internal unsafe static std.li* TradeDisplayIteratorInit(std.li* iterator, CIdTradeDisplay* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void TradeDisplayIteratorCompat(std.li* left, std.li* right)
    {
    }

    internal unsafe static std.lj* GkDocumentIteratorInit(std.lj* iterator, CIdGkDocument* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void GkDocumentIteratorCompat(std.lj* left, std.lj* right)
    {
    }

    /// <summary>
    /// Writes the std.lk form that BankCardTerminalIteratorGet, Next and Equals read at the top of
    /// the file, so these four calls together make a complete walk over CIdBankCardTerminal
    /// records.
    /// </summary>
    internal unsafe static std.lk* BankCardTerminalIteratorInit(std.lk* iterator, CIdBankCardTerminal* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void BankCardTerminalIteratorCompat(std.lk* left, std.lk* right)
    {
    }

    /// <summary>
    /// Writes the std.ll form that GkTerminalIteratorGet, Next and Equals read.
    /// </summary>
    internal unsafe static std.ll* GkTerminalIteratorInit(std.ll* iterator, CIdGkTerminal* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void GkTerminalIteratorCompat(std.ll* left, std.ll* right)
    {
    }

    /// <summary>
    /// Writes the std.lm form that the UnitController Get, Next and Equals methods read.
    /// </summary>
    internal unsafe static std.lm* UnitControllerIteratorInit(std.lm* iterator, CIdUnitController* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void UnitControllerIteratorCompat(std.lm* left, std.lm* right)
    {
    }

    internal unsafe static std.ln* BarcodeCollectorIteratorInit(std.ln* iterator, CIdBarcodeCollector* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void BarcodeCollectorIteratorCompat(std.ln* left, std.ln* right)
    {
    }

    /// <summary>
    /// Writes the std.lo form that the BillAcceptor Get, Next and Equals methods read.
    /// </summary>
    internal unsafe static std.lo* BillAcceptorIteratorInit(std.lo* iterator, CIdBillAcceptor* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void BillAcceptorIteratorCompat(std.lo* left, std.lo* right)
    {
    }

    internal unsafe static std.lq* ReportIteratorInit(std.lq* iterator, CIdReport* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void ReportIteratorCompat(std.lq* left, std.lq* right)
    {
    }

    /// <summary>
    /// Writes the std.lr form that the LocalCard Get, Next and Equals methods read.
    /// </summary>
    internal unsafe static std.lr* LocalCardIteratorInit(std.lr* iterator, CIdLocalCard* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void LocalCardIteratorCompat(std.lr* left, std.lr* right)
    {
    }

    internal unsafe static std.ls* PinPadIteratorInit(std.ls* iterator, CIdPinPad* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void PinPadIteratorCompat(std.ls* left, std.ls* right)
    {
    }

    internal unsafe static std.lt* TsTerminalIteratorInit(std.lt* iterator, CIdTsTerminal* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void TsTerminalIteratorCompat(std.lt* left, std.lt* right)
    {
    }

    internal unsafe static std.lu* GoodsCountryIteratorInit(std.lu* iterator, CIdGoodsCountry* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void GoodsCountryIteratorCompat(std.lu* left, std.lu* right)
    {
    }

    internal unsafe static std.lv* GoodsUnitIteratorInit(std.lv* iterator, CIdGoodsUnit* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void GoodsUnitIteratorCompat(std.lv* left, std.lv* right)
    {
    }

    internal unsafe static std.lw* GoodsNodeIteratorInit(std.lw* iterator, CIdGoodsNode* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void GoodsNodeIteratorCompat(std.lw* left, std.lw* right)
    {
    }

    /// <summary>
    /// Writes the std.lx form that the GkArchive Get, Next and Equals methods read.
    /// </summary>
    internal unsafe static std.lx* GkArchiveIteratorInit(std.lx* iterator, CIdGkArchive* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static void GkArchiveIteratorCompat(std.lx* left, std.lx* right)
    {
    }

    /// <summary>
    /// Builds target from a new buffer address plus the four words at offsets 4 through 16 of
    /// source, writing 20 bytes of target in all. The first word of source is not copied, so target
    /// refers to Buff and not to the buffer of source.
    /// </summary>
    internal unsafe static geb* BufferCopy(geb* target, std.bcf* Buff, geb* source)
    {
        *(int*)target = (int)Buff;
        *(int*)((void*)((nint)((void*)target) + 4)) = *(int*)((void*)((nint)((void*)source) + 4));
        *(int*)((void*)((nint)((void*)target) + 8)) = *(int*)((void*)((nint)((void*)source) + 8));
        *(int*)((void*)((nint)((void*)target) + 12)) = *(int*)((void*)((nint)((void*)source) + 12));
        *(int*)((void*)((nint)((void*)target) + 16)) = *(int*)((void*)((nint)((void*)source) + 16));
        return target;
    }

    /// <summary>
    /// Reads the bool as a raw byte, so any nonzero value counts as set, not only 1. A byte of 0
    /// gives 0, while bytes of 1 or 255 both give 65535.
    /// </summary>
    internal unsafe static int BoolToFlag(bool* fVal)
    {
        return (*(byte*)fVal == 0 ? 0 : 65535);
    }

    /// <summary>
    /// Copies a 12-byte record: an 8-byte double at offset 0 and a 4-byte int at offset 8. Bytes of
    /// target past offset 12 keep their old values, and target is returned.
    /// </summary>
    [SpecialName]
    internal unsafe static un* DoubleIntCopy1(un* target, un* source)
    {
        *(double*)target = *(double*)source;
        *(int*)((void*)((nint)((void*)target) + 8)) = *(int*)((void*)((nint)((void*)source) + 8));
        return target;
    }

    /// <summary>
    /// Performs the same 12-byte copy of a double followed by an int, for the ul record.
    /// </summary>
    [SpecialName]
    internal unsafe static ul* DoubleIntCopy2(ul* target, ul* source)
    {
        *(double*)target = *(double*)source;
        *(int*)((void*)((nint)((void*)target) + 8)) = *(int*)((void*)((nint)((void*)source) + 8));
        return target;
    }

    /// <summary>
    /// Performs the same 12-byte copy of a double followed by an int, for the um record.
    /// </summary>
    [SpecialName]
    internal unsafe static um* DoubleIntCopy3(um* target, um* source)
    {
        *(double*)target = *(double*)source;
        *(int*)((void*)((nint)((void*)target) + 8)) = *(int*)((void*)((nint)((void*)source) + 8));
        return target;
    }

    /// <summary>
    /// Performs the same 12-byte copy of a double followed by an int, for gqb.
    /// </summary>
    [SpecialName]
    internal unsafe static gqb* DoubleIntCopy4(gqb* target, gqb* source)
    {
        *(double*)target = *(double*)source;
        *(int*)((void*)((nint)((void*)target) + 8)) = *(int*)((void*)((nint)((void*)source) + 8));
        return target;
    }

    /// <summary>
    /// Performs the same 12-byte copy of a double followed by an int, for us.
    /// </summary>
    [SpecialName]
    internal unsafe static us* DoubleIntCopy5(us* target, us* source)
    {
        *(double*)target = *(double*)source;
        *(int*)((void*)((nint)((void*)target) + 8)) = *(int*)((void*)((nint)((void*)source) + 8));
        return target;
    }

    /// <summary>
    /// Performs the same 12-byte copy of a double followed by an int, for up.
    /// </summary>
    [SpecialName]
    internal unsafe static up* DoubleIntCopy6(up* target, up* source)
    {
        *(double*)target = *(double*)source;
        *(int*)((void*)((nint)((void*)target) + 8)) = *(int*)((void*)((nint)((void*)source) + 8));
        return target;
    }

    /// <summary>
    /// Performs the same 12-byte copy of a double followed by an int, for uo.
    /// </summary>
    [SpecialName]
    internal unsafe static uo* DoubleIntCopy7(uo* target, uo* source)
    {
        *(double*)target = *(double*)source;
        *(int*)((void*)((nint)((void*)target) + 8)) = *(int*)((void*)((nint)((void*)source) + 8));
        return target;
    }

    /// <summary>
    /// Copies two 32-bit words at offsets 0 and 4, 8 bytes in all, and returns target.
    /// </summary>
    [SpecialName]
    internal unsafe static geh* IntPairCopy1(geh* target, geh* source)
    {
        *(int*)target = *(int*)source;
        *(int*)((void*)((nint)((void*)target) + 4)) = *(int*)((void*)((nint)((void*)source) + 4));
        return target;
    }

    /// <summary>
    /// Performs the same two-word, 8-byte copy for bat.
    /// </summary>
    [SpecialName]
    internal unsafe static bat* IntPairCopy2(bat* target, bat* source)
    {
        *(int*)target = *(int*)source;
        *(int*)((void*)((nint)((void*)target) + 4)) = *(int*)((void*)((nint)((void*)source) + 4));
        return target;
    }
}
