/*
 * Manages raw native list headers for six kinds of equipment, packs measure kinds, a value and a
 * flag into single 32-bit words, walks arrays of validated records with one-word cursors, and
 * hands errors to an aggregator. Each list header is handled as three ints: the first holds the
 * buffer pointer and the second marks the end of the used bytes. Init zeroes all three words,
 * Count divides the used span by 12, and Release frees the buffer and zeroes the header again, so
 * a header must be initialised before it is counted or released. Cursors take a source's first
 * word (start) or second word (end), are compared by address, dereferenced, and advanced by a
 * fixed stride of 44 or 52 bytes. All freeing goes through delete, and error and reserve requests
 * are passed on to wtc, rjw, AddConfigEntryInfoErrors, wua and ReserveVectorElements.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using CErrorAggregator = Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind;

internal partial class Module1
{


    /// <summary>
    /// Frees a list header's buffer and leaves the header in the all-zero state that InitVector
    /// also produces, so calling it twice deletes only once.
    /// </summary>
    internal static unsafe void ReleaseVector(std.VectorHandle* vector)
    {
        int* fields = (int*)vector;
        // A zero first word means no buffer was ever attached, so both native calls are skipped
        // and only the reset below runs.
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        // The reset runs whether or not anything was freed; without it a second release would pass
        // the same pointer to delete again.
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    /// <summary>
    /// Takes the same steps as ReleaseVector: OrphanConfigIterators, then delete of the first word when it is
    /// non-zero, then all three words zeroed.
    /// </summary>
    internal static unsafe void ReleaseVectorCopy(std.VectorHandle* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    /// <summary>
    /// Returns target as it is and never reads source.
    /// </summary>
    internal static unsafe std.NativeSlot2* AssignIterator(std.NativeSlot2* target, std.NativeSlot2* source)
    {
        return target;
    }

    /// <summary>
    /// Writes the same three zero words as InitVector, which the Release helpers read as a header
    /// that owns no buffer.
    /// </summary>
    internal static unsafe std.ValueHandle* ConstructEmptyIterator(std.ValueHandle* handle, std.NativeSlot2* allocator)
    {
        int* fields = (int*)handle;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return handle;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.NativeSlot2* AssignIterator(std.NativeSlot2* self)
    {
        return self;
    }

    internal static unsafe void DestroyIterator(std.ValueHandle* handle)
    {
    }

    /// <summary>
    /// Must run before VectorCount or ReleaseVector on fresh memory, because both read the first
    /// word as a pointer.
    /// </summary>
    internal static unsafe std.VectorHandle* InitVector(std.VectorHandle* vector)
    {
        int* fields = (int*)vector;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return vector;
    }

    /// <summary>
    /// Count is the byte distance from the first word to the second, in 12-byte steps: first 1000
    /// and second 1036 give 36 / 12 = 3, and an initialised header gives 0.
    /// </summary>
    internal static unsafe uint VectorCount(std.BankCardVector* vector)
    {
        int* fields = (int*)vector;
        return (uint)((fields[1] - fields[0]) / 12);
    }

    /// <summary>
    /// Bit 0 of flags decides whether the block is deleted. With flags 1 it is freed, with flags 0
    /// it is only returned, and the other bits are ignored.
    /// </summary>
    internal static unsafe void* DeallocateBankCardTerminals(CIdBankCardTerminal* terminal, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete(terminal);
        }
        // The pointer comes back in both cases, so after a call with bit 0 set it no longer refers
        // to live memory.
        return terminal;
    }


    internal static unsafe void ConstructBankCardTerminal(std.NativeSlot3* allocator, CIdBankCardTerminal* terminal)
    {
    }

    internal static unsafe void AssignBankCardTerminal(std.NativeSlot3* allocator, CIdBankCardTerminal* destination)
    {
    }

    internal static unsafe void FillBankCardTerminals(CIdBankCardTerminal* first, CIdBankCardTerminal* last, std.NativeSlot3* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag BankCardTerminalIteratorCategory(CIdBankCardTerminal* first, CIdBankCardTerminal* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void FillBankCardTerminals(CIdBankCardTerminal* first, CIdBankCardTerminal* last, std.NativeSlot3* allocator)
    {
    }

    internal static unsafe void AssignBankCardRange(std.BankCardVector* vector, CIdBankCardTerminal* first, CIdBankCardTerminal* last)
    {
    }

    /// <summary>
    /// The block goes to delete in a single call, whatever count is.
    /// </summary>
    internal static unsafe void DeallocateBankCardTerminal(std.NativeSlot3* allocator, CIdBankCardTerminal* terminal, uint count)
    {
        delete(terminal);
    }

    /// <summary>
    /// Same steps as ReleaseVector on the bank-card list header: OrphanConfigIterators and delete only when the
    /// buffer word is non-zero, then an unconditional reset to zero.
    /// </summary>
    internal static unsafe void ReleaseBankCardVector(std.BankCardVector* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    /// <summary>
    /// Same steps as ReleaseBankCardVector.
    /// </summary>
    internal static unsafe void ReleaseBankCardVectorCopy(std.BankCardVector* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    /// <summary>
    /// Returns target unchanged, as AssignIterator does.
    /// </summary>
    internal static unsafe std.NativeSlot3* AssignBankCardAllocator(std.NativeSlot3* target, std.NativeSlot3* source)
    {
        return target;
    }

    /// <summary>
    /// Zeroes the allocator base's three words and returns it, matching the empty state that
    /// InitBankCardVector writes.
    /// </summary>
    internal static unsafe std.BankCardAllocatorBase* ConstructBankCardAllocator(std.BankCardAllocatorBase* allocatorBase, std.NativeSlot3* allocator)
    {
        int* fields = (int*)allocatorBase;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return allocatorBase;
    }

    internal static unsafe std.NativeSlot3* BankCardAllocatorSelf(std.NativeSlot3* self)
    {
        return self;
    }

    internal static unsafe void DestroyBankCardAllocator(std.BankCardAllocatorBase* allocatorBase)
    {
    }

    /// <summary>
    /// Zeroes the bank-card header so BankCardVectorCount on it gives 0 and a release skips delete.
    /// </summary>
    internal static unsafe std.BankCardVector* InitBankCardVector(std.BankCardVector* vector)
    {
        int* fields = (int*)vector;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return vector;
    }

    /// <summary>
    /// Same 12-byte span count as VectorCount, read from the pin-pad header: first 400 and second
    /// 424 give 2.
    /// </summary>
    internal static unsafe uint PinPadVectorCount(std.PinPadVector* vector)
    {
        int* fields = (int*)vector;
        return (uint)((fields[1] - fields[0]) / 12);
    }

    /// <summary>
    /// Same rule as DeallocateBankCardTerminals: only bit 0 of flags triggers delete, and the
    /// pointer is returned either way.
    /// </summary>
    internal static unsafe void* DeallocatePinPads(CIdPinPad* pinPad, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete(pinPad);
        }
        return pinPad;
    }

    internal static unsafe void DestroyPinPad2(CIdPinPad* pinPad)
    {
    }

    internal static unsafe void ConstructPinPad(std.NativeSlot4* allocator, CIdPinPad* pinPad)
    {
    }

    internal static unsafe void AssignPinPad(std.NativeSlot4* allocator, CIdPinPad* destination)
    {
    }

    internal static unsafe void FillPinPads(CIdPinPad* first, CIdPinPad* last, std.NativeSlot4* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PinPadIteratorCategory(CIdPinPad* first, CIdPinPad* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void FillPinPads(CIdPinPad* first, CIdPinPad* last, std.NativeSlot4* allocator)
    {
    }

    internal static unsafe void AssignPinPadRange(std.PinPadVector* vector, CIdPinPad* first, CIdPinPad* last)
    {
    }

    /// <summary>
    /// Frees the pin-pad block with one delete, whatever count is.
    /// </summary>
    internal static unsafe void DeallocatePinPad(std.NativeSlot4* allocator, CIdPinPad* pinPad, uint count)
    {
        delete(pinPad);
    }


    internal static unsafe void ReleasePinPadVectorCopy(std.PinPadVector* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    internal static unsafe std.NativeSlot4* AssignPinPadAllocator(std.NativeSlot4* target, std.NativeSlot4* source)
    {
        return target;
    }

    /// <summary>
    /// Leaves the pin-pad allocator base in the three-zero state.
    /// </summary>
    internal static unsafe std.PinPadAllocatorBase* ConstructPinPadAllocator(std.PinPadAllocatorBase* allocatorBase, std.NativeSlot4* allocator)
    {
        int* fields = (int*)allocatorBase;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return allocatorBase;
    }

    internal static unsafe std.NativeSlot4* PinPadAllocatorSelf(std.NativeSlot4* self)
    {
        return self;
    }

    internal static unsafe void DestroyPinPadAllocator(std.PinPadAllocatorBase* allocatorBase)
    {
    }

    /// <summary>
    /// Gives a fresh pin-pad header the empty state that the count and release helpers expect.
    /// </summary>
    internal static unsafe std.PinPadVector* InitPinPadVector(std.PinPadVector* vector)
    {
        int* fields = (int*)vector;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return vector;
    }

    /// <summary>
    /// Scanner entries are counted in the same 12-byte steps as the other lists.
    /// </summary>
    internal static unsafe uint ScannerVectorCount(std.ScannerVector* vector)
    {
        int* fields = (int*)vector;
        return (uint)((fields[1] - fields[0]) / 12);
    }

    /// <summary>
    /// Deletes the scanner block only when bit 0 of flags is set, and returns the pointer either
    /// way.
    /// </summary>
    internal static unsafe void* DeallocateScanners(CIdScanner* scanner, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete(scanner);
        }
        return scanner;
    }

    internal static unsafe void DestroyScanner2(CIdScanner* scanner)
    {
    }

    internal static unsafe void ConstructScanner(std.NativeSlot5* allocator, CIdScanner* scanner)
    {
    }

    internal static unsafe void AssignScanner(std.NativeSlot5* allocator, CIdScanner* destination)
    {
    }

    internal static unsafe void FillScanners(CIdScanner* first, CIdScanner* last, std.NativeSlot5* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag ScannerIteratorCategory(CIdScanner* first, CIdScanner* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void FillScanners(CIdScanner* first, CIdScanner* last, std.NativeSlot5* allocator)
    {
    }

    internal static unsafe void AssignScannerRange(std.ScannerVector* vector, CIdScanner* first, CIdScanner* last)
    {
    }

    /// <summary>
    /// Frees the scanner block with one delete, whatever count is.
    /// </summary>
    internal static unsafe void DeallocateScanner(std.NativeSlot5* allocator, CIdScanner* scanner, uint count)
    {
        delete(scanner);
    }

    /// <summary>
    /// Scanner header release, with the same zero-check and unconditional reset as ReleaseVector.
    /// </summary>
    internal static unsafe void ReleaseScannerVector(std.ScannerVector* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    internal static unsafe void ReleaseScannerVectorCopy(std.ScannerVector* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    internal static unsafe std.NativeSlot5* AssignScannerAllocator(std.NativeSlot5* target, std.NativeSlot5* source)
    {
        return target;
    }

    internal static unsafe std.ScannerAllocatorBase* ConstructScannerAllocator(std.ScannerAllocatorBase* allocatorBase, std.NativeSlot5* allocator)
    {
        int* fields = (int*)allocatorBase;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return allocatorBase;
    }

    internal static unsafe std.NativeSlot5* ScannerAllocatorSelf(std.NativeSlot5* self)
    {
        return self;
    }

    internal static unsafe void DestroyScannerAllocator(std.ScannerAllocatorBase* allocatorBase)
    {
    }

    /// <summary>
    /// Empty scanner header: all three words zero.
    /// </summary>
    internal static unsafe std.ScannerVector* InitScannerVector(std.ScannerVector* vector)
    {
        int* fields = (int*)vector;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return vector;
    }

    /// <summary>
    /// Fuel-pump count: the second word minus the first, divided by 12, so a span of 60 bytes gives
    /// 5 pumps.
    /// </summary>
    internal static unsafe uint FuelPumpVectorCount(std.FuelPumpVector* vector)
    {
        int* fields = (int*)vector;
        return (uint)((fields[1] - fields[0]) / 12);
    }

    /// <summary>
    /// Deletes the pump block only when bit 0 of flags is set; flags 2 leaves it alive.
    /// </summary>
    internal static unsafe void* DeallocateFuelPumps(CIdFuelPump* pump, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete(pump);
        }
        return pump;
    }

    internal static unsafe void DestroyFuelPump(CIdFuelPump* pump)
    {
    }

    internal static unsafe void ConstructFuelPump(std.NativeSlot6* allocator, CIdFuelPump* pump)
    {
    }

    internal static unsafe void AssignFuelPump(std.NativeSlot6* allocator, CIdFuelPump* destination)
    {
    }

    internal static unsafe void FillFuelPumps(CIdFuelPump* first, CIdFuelPump* last, std.NativeSlot6* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag FuelPumpIteratorCategory(CIdFuelPump* first, CIdFuelPump* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void FillFuelPumps(CIdFuelPump* first, CIdFuelPump* last, std.NativeSlot6* allocator)
    {
    }

    internal static unsafe void AssignFuelPumpRange(std.FuelPumpVector* vector, CIdFuelPump* first, CIdFuelPump* last)
    {
    }

    /// <summary>
    /// Frees the pump block with one delete, whatever count is.
    /// </summary>
    internal static unsafe void DeallocateFuelPump(std.NativeSlot6* allocator, CIdFuelPump* pump, uint count)
    {
        delete(pump);
    }

    /// <summary>
    /// Fuel-pump header release; the zeroing afterwards keeps a second release from deleting the
    /// same buffer again.
    /// </summary>
    internal static unsafe void ReleaseFuelPumpVector(std.FuelPumpVector* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    internal static unsafe void ReleaseFuelPumpVectorCopy(std.FuelPumpVector* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    internal static unsafe std.NativeSlot6* AssignFuelPumpAllocator(std.NativeSlot6* target, std.NativeSlot6* source)
    {
        return target;
    }

    internal static unsafe std.FuelPumpAllocatorBase* ConstructFuelPumpAllocator(std.FuelPumpAllocatorBase* allocatorBase, std.NativeSlot6* allocator)
    {
        int* fields = (int*)allocatorBase;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return allocatorBase;
    }

    internal static unsafe std.NativeSlot6* FuelPumpAllocatorSelf(std.NativeSlot6* self)
    {
        return self;
    }

    internal static unsafe void DestroyFuelPumpAllocator(std.FuelPumpAllocatorBase* allocatorBase)
    {
    }

    /// <summary>
    /// Empty fuel-pump header: all three words zero.
    /// </summary>
    internal static unsafe std.FuelPumpVector* InitFuelPumpVector(std.FuelPumpVector* vector)
    {
        int* fields = (int*)vector;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return vector;
    }

    /// <summary>
    /// Bill-acceptor count, in the same 12-byte steps.
    /// </summary>
    internal static unsafe uint BillAcceptorVectorCount(std.BillAcceptorVector* vector)
    {
        int* fields = (int*)vector;
        return (uint)((fields[1] - fields[0]) / 12);
    }

    /// <summary>
    /// Deletes the acceptor block only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeallocateBillAcceptors(CIdBillAcceptor* acceptor, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete(acceptor);
        }
        return acceptor;
    }


    internal static unsafe void ConstructBillAcceptor(std.NativeSlot7* allocator, CIdBillAcceptor* acceptor)
    {
    }

    internal static unsafe void AssignBillAcceptor(std.NativeSlot7* allocator, CIdBillAcceptor* destination)
    {
    }

    internal static unsafe void FillBillAcceptors(CIdBillAcceptor* first, CIdBillAcceptor* last, std.NativeSlot7* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag BillAcceptorIteratorCategory(CIdBillAcceptor* first, CIdBillAcceptor* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void FillBillAcceptors(CIdBillAcceptor* first, CIdBillAcceptor* last, std.NativeSlot7* allocator)
    {
    }

    internal static unsafe void AssignBillAcceptorRange(std.BillAcceptorVector* vector, CIdBillAcceptor* first, CIdBillAcceptor* last)
    {
    }

    internal static unsafe void DeallocateBillAcceptor(std.NativeSlot7* allocator, CIdBillAcceptor* acceptor, uint count)
    {
        delete(acceptor);
    }


    internal static unsafe void ReleaseBillAcceptorVectorCopy(std.BillAcceptorVector* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    internal static unsafe std.NativeSlot7* AssignBillAcceptorAllocator(std.NativeSlot7* target, std.NativeSlot7* source)
    {
        return target;
    }

    internal static unsafe std.BillAcceptorAllocatorBase* ConstructBillAcceptorAllocator(std.BillAcceptorAllocatorBase* allocatorBase, std.NativeSlot7* allocator)
    {
        int* fields = (int*)allocatorBase;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return allocatorBase;
    }

    internal static unsafe std.NativeSlot7* BillAcceptorAllocatorSelf(std.NativeSlot7* self)
    {
        return self;
    }

    internal static unsafe void DestroyBillAcceptorAllocator(std.BillAcceptorAllocatorBase* allocatorBase)
    {
    }

    internal static unsafe std.BillAcceptorVector* InitBillAcceptorVector(std.BillAcceptorVector* vector)
    {
        int* fields = (int*)vector;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return vector;
    }

    /// <summary>
    /// Fiscal-register count, in the same 12-byte steps as the other five lists.
    /// </summary>
    internal static unsafe uint FiscalRegVectorCount(std.FiscalRegVector* vector)
    {
        int* fields = (int*)vector;
        return (uint)((fields[1] - fields[0]) / 12);
    }

    /// <summary>
    /// Deletes the register block only when bit 0 of flags is set, and returns the pointer either
    /// way.
    /// </summary>
    internal static unsafe void* DeallocateFiscalRegs(CIdFiscalReg* register, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete(register);
        }
        return register;
    }

    internal static unsafe void DestroyFiscalReg(CIdFiscalReg* register)
    {
    }

    internal static unsafe void ConstructFiscalReg(std.NativeSlot8* allocator, CIdFiscalReg* register)
    {
    }

    internal static unsafe void AssignFiscalReg(std.NativeSlot8* allocator, CIdFiscalReg* destination)
    {
    }

    internal static unsafe void FillFiscalRegs(CIdFiscalReg* first, CIdFiscalReg* last, std.NativeSlot8* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag FiscalRegIteratorCategory(CIdFiscalReg* first, CIdFiscalReg* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void FillFiscalRegs(CIdFiscalReg* first, CIdFiscalReg* last, std.NativeSlot8* allocator)
    {
    }

    internal static unsafe void AssignFiscalRegRange(std.FiscalRegVector* vector, CIdFiscalReg* first, CIdFiscalReg* last)
    {
    }

    internal static unsafe void DeallocateFiscalReg(std.NativeSlot8* allocator, CIdFiscalReg* register, uint count)
    {
        delete(register);
    }

    /// <summary>
    /// Fiscal-register header release, the last of the six identical release routines.
    /// </summary>
    internal static unsafe void ReleaseFiscalRegVector(std.FiscalRegVector* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    internal static unsafe void ReleaseFiscalRegVectorCopy(std.FiscalRegVector* vector)
    {
        int* fields = (int*)vector;
        if (fields[0] != 0)
        {
            OrphanConfigIterators((std._Container_base0*)vector);
            delete((void*)fields[0]);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }

    internal static unsafe std.NativeSlot8* AssignFiscalRegAllocator(std.NativeSlot8* target, std.NativeSlot8* source)
    {
        return target;
    }

    internal static unsafe std.FiscalRegAllocatorBase* ConstructFiscalRegAllocator(std.FiscalRegAllocatorBase* allocatorBase, std.NativeSlot8* allocator)
    {
        int* fields = (int*)allocatorBase;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return allocatorBase;
    }

    internal static unsafe std.NativeSlot8* FiscalRegAllocatorSelf(std.NativeSlot8* self)
    {
        return self;
    }

    internal static unsafe void DestroyFiscalRegAllocator(std.FiscalRegAllocatorBase* allocatorBase)
    {
    }

    /// <summary>
    /// Empty fiscal-register header: all three words zero.
    /// </summary>
    internal static unsafe std.FiscalRegVector* InitFiscalRegVector(std.FiscalRegVector* vector)
    {
        int* fields = (int*)vector;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return vector;
    }

    internal static unsafe void DestroyNumTerminal(CNumGkTerminal* terminal)
    {
    }

    /// <summary>
    /// Packs the word as follows: bits 16–22 hold the primary kind, bits 23–29 the secondary kind,
    /// and bits 0–15 are zero. Each kind is cut to 7 bits first, so 130 becomes 2. For example,
    /// primary 3 and secondary 5 give (5 &lt;&lt; 7) | 3 = 643 = 0x283, shifted to 0x2830000.
    /// </summary>
    internal static unsafe MeasureKindsWithPrecision* InitMeasureKindsWithPrecision(MeasureKindsWithPrecision* kinds, TMeasureKind primaryMeasureKind, TMeasureKind secondaryMeasureKind, int defValPrecision, bool isDefPrecisionExist)
    {
        *(int*)kinds = ((((int)secondaryMeasureKind & 127) << 7) | ((int)primaryMeasureKind & 127)) << 16;
        return kinds;
    }

    /// <summary>
    /// Uses the same packing as InitMeasureKindsWithPrecision: the primary kind goes in bits 16–22,
    /// the secondary kind in bits 23–29, and the low 16 bits start at zero.
    /// </summary>
    internal static unsafe MeasureKinds2* InitMeasureKinds(MeasureKinds2* kinds, TMeasureKind primaryMeasureKind, TMeasureKind secondaryMeasureKind)
    {
        *(int*)kinds = ((((int)secondaryMeasureKind & 127) << 7) | ((int)primaryMeasureKind & 127)) << 16;
        return kinds;
    }


    internal static unsafe void DestroyMeasureKindsWithPrecision(MeasureKindsWithPrecision* kinds)
    {
    }

    internal static unsafe void DestroyMeasureKinds(MeasureKinds2* kinds)
    {
    }

    /// <summary>
    /// Replaces bits 1–15 with the low 15 bits of value and keeps bit 0 and bits 16 and up. From
    /// 0x2830001 with value 5, (5 &lt;&lt; 1) = 0xA is merged in to give 0x283000B. A value above
    /// 32767 loses its high bits.
    /// </summary>
    internal static unsafe void SetMeasureKindsValue(MeasureKindsWithPrecision* kinds, uint* value)
    {
        int* raw = (int*)kinds;
        *raw = *raw ^ ((((int)*value << 1) ^ *raw) & 0xFFFE);
    }

    /// <summary>
    /// Copies fState into bit 0 alone; the XOR-mask form leaves every other bit, including the
    /// value in bits 1–15, as it was.
    /// </summary>
    internal static unsafe void SetMeasureKindsFlag(MeasureKindsWithPrecision* kinds, bool fState)
    {
        int flag = fState ? 1 : 0;
        int* raw = (int*)kinds;
        *raw = *raw ^ ((*raw ^ flag) & 1);
    }

    /// <summary>
    /// Masking with -65536 (0xFFFF0000) clears the flag and the value in the low 16 bits and keeps
    /// both packed kinds.
    /// </summary>
    internal static unsafe MeasureKinds2* ClearMeasureKindsPrecision(MeasureKinds2* kinds)
    {
        *(int*)kinds &= -65536;
        return kinds;
    }

    /// <summary>
    /// Applies the same low-16-bit clear to a terminal's first word, leaving its kind fields in
    /// place.
    /// </summary>
    internal static unsafe void ClearNumTerminalPrecision(CNumGkTerminal* terminal)
    {
        *(int*)terminal &= -65536;
    }

    internal static unsafe void NumTerminalNoOp(CNumGkTerminal* terminal)
    {
    }

    /// <summary>
    /// 0x1A0000 is 26 &lt;&lt; 16, the packed form of primary kind 26 with secondary kind 0 and a
    /// clear value and flag.
    /// </summary>
    internal static unsafe CNumGkTerminal* InitNumTerminal(CNumGkTerminal* terminal)
    {
        *(int*)terminal = 0x1A0000;
        return terminal;
    }

    /// <summary>
    /// Stores the info pointer as a 32-bit int in the entry's first word.
    /// </summary>
    internal static unsafe ValidatedConfigEntry* InitValidatedConfigEntry(ValidatedConfigEntry* entry, ConfigEntryInfo* info)
    {
        *(int*)entry = (int)info;
        return entry;
    }

    internal static uint DefaultValidationVersion()
    {
        return 1u;
    }

    /// <summary>
    /// Tests bit 0 of the first word only.
    /// </summary>
    internal static unsafe bool HasCFlag(Selsavio.GkTypes.egr.CFlags* flags)
    {
        return (*(int*)flags & 1) != 0;
    }

    /// <summary>
    /// Compares only the second word of each argument. The two masks together cover bits 1–26, so
    /// the result is true when those bits match, whatever bit 0 and bits 27–31 hold.
    /// </summary>
    internal static unsafe bool SameBitFields(MeasureHeader* header, BoolFlag* flag)
    {
        int difference = ((int*)header)[1] ^ ((int*)flag)[1];
        // For example, second words 0x6 and 0x7 differ only in bit 0 and count as the same, while
        // 0x6 and 0x4 differ in bit 1 and do not.
        return (difference & 0x3FFE) == 0 && (difference & 0x7FFC000) == 0;
    }

    /// <summary>
    /// Clears bit 0 of the second word and keeps the value in the first word.
    /// </summary>
    internal static unsafe BoolFlag* ClearBoolFlag(BoolFlag* flag)
    {
        ((int*)flag)[1] &= -2;
        return flag;
    }

    /// <summary>
    /// Returns the first word, read as unsigned.
    /// </summary>
    internal static unsafe uint BoolFlagValue(BoolFlag* flag)
    {
        return (uint)((int*)flag)[0];
    }

    /// <summary>
    /// A flag counts as set only when bit 0 is on and at least one of bits 1–13 is on. A second
    /// word of 0x1 is therefore empty, while 0x3 is not.
    /// </summary>
    internal static unsafe bool IsFlagEmpty(BoolFlag* flag)
    {
        int bits = ((int*)flag)[1];
        return !((bits & 1) != 0 && (bits & 0x3FFE) != 0);
    }

    /// <summary>
    /// Assigns one flag to another only when their bit fields match; otherwise the target is just
    /// marked clear.
    /// </summary>
    internal static unsafe BoolFlag* AssignBoolFlag(BoolFlag* target, BoolFlag* source)
    {
        // When source and target are the same pointer, nothing is written.
        if (source != target)
        {
            int* targetFields = (int*)target;
            // The target is passed in as a MeasureHeader so that its second word is compared
            // against the source's.
            if (!SameBitFields((MeasureHeader*)target, source))
            {
                // If the bit fields differ, only bit 0 is cleared; the target's value word and
                // other bits stay as they were.
                targetFields[1] &= -2;
            }
            else
            {
                // If the fields match, the value word is copied first, and then bit 0 is set from
                // the source. For example, a source second word of 0x7 sets the target's bit 0,
                // while 0x1 counts as empty and clears it.
                targetFields[0] = ((int*)source)[0];
                int isSet = !IsFlagEmpty(source) ? 1 : 0;
                targetFields[1] = targetFields[1] ^ ((targetFields[1] ^ isSet) & 1);
            }
        }
        return target;
    }

    /// <summary>
    /// Assumes the sequence starts with the same two-word layout as BoolFlag and hands both
    /// pointers to AssignBoolFlag.
    /// </summary>
    internal static unsafe BoolFlagSequence* AssignBoolFlagSeq(BoolFlagSequence* target, BoolFlagSequence* source)
    {
        AssignBoolFlag((BoolFlag*)target, (BoolFlag*)source);
        return target;
    }

    /// <summary>
    /// Applies AssignBoolFlag's rules to the first two words of each terminal.
    /// </summary>
    internal static unsafe CIdGkTerminal* AssignGkTerminalFlag(CIdGkTerminal* target, CIdGkTerminal* source)
    {
        AssignBoolFlag((BoolFlag*)target, (BoolFlag*)source);
        return target;
    }

    /// <summary>
    /// Builds a start cursor from the source's first word; CopyIteratorEnd builds the matching end
    /// cursor from its second word.
    /// </summary>
    internal static unsafe std.PumpConfigCursor* CopyIteratorValue(std.IteratorSource* source, std.PumpConfigCursor* cursor)
    {
        *(int*)cursor = *(int*)source;
        return cursor;
    }

    internal static unsafe std.PumpConfigCursor* CopyIteratorValueAlt(std.IteratorSource* source, std.PumpConfigCursor* cursor)
    {
        *(int*)cursor = *(int*)source;
        return cursor;
    }

    /// <summary>
    /// Sets the cursor to point directly at the given record.
    /// </summary>
    internal static unsafe std.PumpConfigCursor* InitValidatedIterator(std.PumpConfigCursor* cursor, Record44* record, std._Container_base0* vector)
    {
        *(int*)cursor = (int)record;
        return cursor;
    }

    /// <summary>
    /// Takes the end position from the source's second word; a walk stops when
    /// ValidatedIteratorNotEquals against this cursor turns false.
    /// </summary>
    internal static unsafe std.PumpConfigCursor* CopyIteratorEnd(std.IteratorSource* source, std.PumpConfigCursor* cursor)
    {
        *(int*)cursor = ((int*)source)[1];
        return cursor;
    }

    internal static unsafe std.PumpConfigCursor* CopyIteratorEndAlt(std.IteratorSource* source, std.PumpConfigCursor* cursor)
    {
        *(int*)cursor = ((int*)source)[1];
        return cursor;
    }

    /// <summary>
    /// Reinterprets the record as an iterator source, so its first two words are read as start and
    /// end.
    /// </summary>
    internal static unsafe std.IteratorSource* CastToIteratorBase(EgsRecord* record)
    {
        return (std.IteratorSource*)record;
    }

    /// <summary>
    /// Moves the cursor 44 bytes forward. With start 2000 and end 2088, the walk visits the records
    /// at 2000 and 2044 and then stops.
    /// </summary>
    internal static unsafe std.PumpConfigCursor* AdvanceValidatedIterator(std.PumpConfigCursor* cursor)
    {
        *(int*)cursor += 44;
        return cursor;
    }

    internal static unsafe void SwapValidatedIterator(std.PumpConfigCursor* cursor, std.PumpConfigCursor* other)
    {
    }

    /// <summary>
    /// Compares the two cursors by address only.
    /// </summary>
    internal static unsafe bool ValidatedIteratorEquals(std.PumpConfigCursor* cursor, std.PumpConfigCursor* right)
    {
        return *(int*)cursor == *(int*)right;
    }

    internal static unsafe bool ValidatedIteratorNotEquals(std.PumpConfigCursor* cursor, std.PumpConfigCursor* right)
    {
        return *(int*)cursor != *(int*)right;
    }

    /// <summary>
    /// Returns the record the cursor currently points at; this is only valid while the cursor is
    /// not equal to the end cursor.
    /// </summary>
    internal static unsafe Record44* ValidatedIteratorTarget(std.PumpConfigCursor* cursor)
    {
        return (Record44*)*(int*)cursor;
    }

    internal static unsafe Record44* ValidatedIteratorTargetAlt(std.PumpConfigCursor* cursor)
    {
        return (Record44*)*(int*)cursor;
    }

    /// <summary>
    /// Passes the error to wtc and returns the same aggregator pointer, so calls can be chained.
    /// </summary>
    internal static unsafe CErrorAggregator* AddErrorAggregate(CErrorAggregator* aggregator, ConfigError* error)
    {
        wtc(aggregator, error);
        return aggregator;
    }

    /// <summary>
    /// Passes the record to wtc and returns the same aggregator pointer.
    /// </summary>
    internal static unsafe CErrorAggregator* AddErrorEntry(CErrorAggregator* aggregator, Record44* record)
    {
        wtc(aggregator, record);
        return aggregator;
    }

    /// <summary>
    /// Config cursor taken from the source's first word, as with the pump cursors.
    /// </summary>
    internal static unsafe std.ConfigIterator* CopyConfigIterator(std.ConfigIteratorSource* source, std.ConfigIterator* iterator)
    {
        *(int*)iterator = *(int*)source;
        return iterator;
    }

    internal static unsafe std.ConfigIterator* CopyConfigIteratorAlt(std.ConfigIteratorSource* source, std.ConfigIterator* iterator)
    {
        *(int*)iterator = *(int*)source;
        return iterator;
    }

    /// <summary>
    /// Sets the cursor to point at the given slot.
    /// </summary>
    internal static unsafe std.ConfigIterator* InitConfigIterator(std.ConfigIterator* iterator, ValidatedSlotConfig* slot, std._Container_base0* vector)
    {
        *(int*)iterator = (int)slot;
        return iterator;
    }

    /// <summary>
    /// End config cursor taken from the source's second word.
    /// </summary>
    internal static unsafe std.ConfigIterator* CopyConfigIteratorEnd(std.ConfigIteratorSource* source, std.ConfigIterator* iterator)
    {
        *(int*)iterator = ((int*)source)[1];
        return iterator;
    }

    internal static unsafe std.ConfigIterator* CopyConfigIteratorEndAlt(std.ConfigIteratorSource* source, std.ConfigIterator* iterator)
    {
        *(int*)iterator = ((int*)source)[1];
        return iterator;
    }

    internal static unsafe std.ConfigIteratorSource* CastToConfigIterator(ConfigIteratorBase* iteratorBase)
    {
        return (std.ConfigIteratorSource*)iteratorBase;
    }

    /// <summary>
    /// Moves the cursor 52 bytes forward. With start 4000 and end 4104, the slots at 4000 and 4052
    /// are visited.
    /// </summary>
    internal static unsafe std.ConfigIterator* AdvanceConfigIterator(std.ConfigIterator* iterator)
    {
        *(int*)iterator += 52;
        return iterator;
    }

    internal static unsafe void SwapConfigIterator(std.ConfigIterator* iterator, std.ConfigIterator* other)
    {
    }

    /// <summary>
    /// Compares the two cursors by address only.
    /// </summary>
    internal static unsafe bool ConfigIteratorEquals(std.ConfigIterator* iterator, std.ConfigIterator* right)
    {
        return *(int*)iterator == *(int*)right;
    }

    internal static unsafe bool ConfigIteratorNotEquals(std.ConfigIterator* iterator, std.ConfigIterator* right)
    {
        return *(int*)iterator != *(int*)right;
    }

    /// <summary>
    /// Returns the slot under the cursor; this is valid only before the end cursor is reached.
    /// </summary>
    internal static unsafe ValidatedSlotConfig* ConfigIteratorTarget(std.ConfigIterator* iterator)
    {
        return (ValidatedSlotConfig*)*(int*)iterator;
    }

    internal static unsafe ValidatedSlotConfig* ConfigIteratorTargetAlt(std.ConfigIterator* iterator)
    {
        return (ValidatedSlotConfig*)*(int*)iterator;
    }

    /// <summary>
    /// Passes the error to rjw and returns the same aggregator pointer.
    /// </summary>
    internal static unsafe CErrorAggregator* AddConfigErrorAggregate(CErrorAggregator* aggregator, ConfigValidationError* error)
    {
        rjw(aggregator, error);
        return aggregator;
    }

    /// <summary>
    /// Passes the entry info to AddConfigEntryInfoErrors and returns the same aggregator pointer.
    /// </summary>
    internal static unsafe CErrorAggregator* AddConfigEntryError(CErrorAggregator* aggregator, ConfigEntryInfo* info)
    {
        AddConfigEntryInfoErrors(aggregator, info);
        return aggregator;
    }


    /// <summary>
    /// Raises the request to the minimum before the zero test, so reserve 3 with minimum 5 asks ReserveVectorElements
    /// for 5, and 0 with minimum 0 makes no call.
    /// </summary>
    internal static unsafe void ReserveVectorAtLeast5(std.ReservableVector* vector, uint reserve, uint reserveMinimum)
    {
        if (reserve < reserveMinimum)
        {
            reserve = reserveMinimum;
        }
        if (reserve > 0u)
        {
            ReserveVectorElements(vector, reserve);
        }
    }

    /// <summary>
    /// Passes the error to wua and returns the same aggregator pointer.
    /// </summary>
    internal static unsafe CErrorAggregator* AddValidationError(CErrorAggregator* aggregator, ValidationError2* error)
    {
        wua(aggregator, error);
        return aggregator;
    }

    internal static uint DefaultBufferSize()
    {
        return 8u;
    }
}
