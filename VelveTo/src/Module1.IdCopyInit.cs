/*
 * Copy-constructs small id values in place. Each method copies the first eight bytes of the value
 * at _Val into the memory at _Ptr, as two 32-bit integers at offsets 0 and 4. All methods share
 * one shape: a null _Ptr skips the write, a flag set after the write marks success, and a finally
 * block passes the destination to delete only when an exception left that flag false. Most id
 * types have a plain method and a Checked method with identical bodies, and the first parameter's
 * type picks the overload. Callers supply the target storage and a readable source, and nothing is
 * returned.
 */
using Selsavio.GkTypes;

#region "Module1"

internal partial class Module1
{
    /// <summary>
    /// Copies a fuel nozzle id from _Val into _Ptr. For example, if _Val holds 3 at offset 0 and 12
    /// at offset 4, _Ptr ends holding 3 and 12, and any bytes past offset 8 are left unchanged.
    /// </summary>
    internal static unsafe void CopyInitFuelNozzle(std.NativeCppStruct32* a, CIdFuelNozzle* _Ptr, CIdFuelNozzle* _Val)
    {
        // t keeps the destination address, so the cleanup in finally hands delete the same pointer
        // that was being filled.
        CIdFuelNozzle* t = _Ptr;

        // flag records whether the copy finished. It stays false only when an exception leaves the
        // try block before the assignment that sets it.
        var flag = false;

        try
        {
            // A null destination has no storage to fill, so both writes are skipped and the method
            // still ends with flag set, without calling delete. Otherwise offset 0 is written
            // before offset 4, so a failure on the second write leaves the first already copied.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            // Reached when both writes have completed or were skipped. Setting flag here turns off
            // the cleanup below.
            flag = true;
        }
        finally
        {
            // Runs on every exit. flag is false only when an exception is already propagating, and
            // that exception continues to the caller after delete returns.
            if (!flag)
            {
                // t and _Ptr hold the same address at this point, because neither is reassigned
                // after t is set.
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked form for fuel nozzle ids performs exactly the same guarded eight-byte copy as
    /// the plain method above.
    /// </summary>
    internal static unsafe void CopyInitFuelNozzleChecked(std.NativeCppStruct32* a, CIdFuelNozzle* _Ptr, CIdFuelNozzle* _Val)
    {
        CIdFuelNozzle* t = _Ptr;

        var flag = false;

        try
        {
            // With a non-null _Ptr, the ints at offsets 0 and 4 of _Val are copied in that order.
            // With a null _Ptr, nothing is written.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                // Reached only if one of the two writes threw before flag was set.
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a pay mode id. The first argument's type differs from the fuel nozzle methods, but
    /// the copy of the two ints is the same.
    /// </summary>
    internal static unsafe void CopyInitPayMode(std.NativeCppStruct33* a, CIdPayMode* _Ptr, CIdPayMode* _Val)
    {
        CIdPayMode* t = _Ptr;

        var flag = false;

        try
        {
            // A value such as 1 at offset 0 and 5 at offset 4 in _Val becomes 1 and 5 in _Ptr.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            // Marks the copy as complete, so the finally block below leaves the destination alone.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked pay mode copy, with the same null test on _Ptr and the same cleanup when an
    /// exception occurs.
    /// </summary>
    internal static unsafe void CopyInitPayModeChecked(std.NativeCppStruct33* a, CIdPayMode* _Ptr, CIdPayMode* _Val)
    {
        CIdPayMode* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                // Passes the destination to delete only on the exceptional path. A normal return
                // never reaches this call.
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a pay mode token id by moving its two leading 32-bit fields from _Val to _Ptr.
    /// </summary>
    internal static unsafe void CopyInitPayModeToken(std.NativeCppStruct34* a, CIdPayModeToken* _Ptr, CIdPayModeToken* _Val)
    {
        CIdPayModeToken* t = _Ptr;

        var flag = false;

        try
        {
            // Only the first eight bytes are copied, whatever the full size of the token id type.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked token copy. It has the same body as the plain token method.
    /// </summary>
    internal static unsafe void CopyInitPayModeTokenChecked(std.NativeCppStruct34* a, CIdPayModeToken* _Ptr, CIdPayModeToken* _Val)
    {
        CIdPayModeToken* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            // flag is set even when _Ptr was null, so a null destination counts as success.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies an active payment id field by field: offset 0 first, then offset 4.
    /// </summary>
    internal static unsafe void CopyInitActivePayment(std.NativeCppStruct35* a, CIdActivePayment* _Ptr, CIdActivePayment* _Val)
    {
        CIdActivePayment* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            // Entered only after a failed copy, because the success path sets flag before the try
            // block ends.
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked active payment copy, identical in its steps to the plain form above.
    /// </summary>
    internal static unsafe void CopyInitActivePaymentChecked(std.NativeCppStruct35* a, CIdActivePayment* _Ptr, CIdActivePayment* _Val)
    {
        CIdActivePayment* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a payment source id from _Val into the storage at _Ptr, provided _Ptr is non-null.
    /// </summary>
    internal static unsafe void CopyInitPaymentSource(std.NativeCppStruct36* a, CIdPaymentSource* _Ptr, CIdPaymentSource* _Val)
    {
        CIdPaymentSource* t = _Ptr;

        var flag = false;

        try
        {
            // For example, a source of 0 and 9 is written to the destination as 0 and 9.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked payment source copy. It follows the same guard, flag and cleanup order.
    /// </summary>
    internal static unsafe void CopyInitPaymentSourceChecked(std.NativeCppStruct36* a, CIdPaymentSource* _Ptr, CIdPaymentSource* _Val)
    {
        CIdPaymentSource* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a fuel tank id. Its two ints are read from _Val and written to _Ptr at the same
    /// offsets.
    /// </summary>
    internal static unsafe void CopyInitFuelTank(std.NativeCppStruct37* a, CIdFuelTank* _Ptr, CIdFuelTank* _Val)
    {
        CIdFuelTank* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            // Reaching this line means no exception escaped the writes, so delete will not be
            // called.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked fuel tank copy. A null _Ptr makes it a no-op, as in the plain method.
    /// </summary>
    internal static unsafe void CopyInitFuelTankChecked(std.NativeCppStruct37* a, CIdFuelTank* _Ptr, CIdFuelTank* _Val)
    {
        CIdFuelTank* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a fuel level meter id as two 32-bit integers at byte offsets 0 and 4.
    /// </summary>
    internal static unsafe void CopyInitFuelLevelMeter(std.NativeCppStruct38* a, CIdFuelLevelMeter* _Ptr, CIdFuelLevelMeter* _Val)
    {
        CIdFuelLevelMeter* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            // When flag is false, the partly written destination is passed to delete before the
            // exception propagates.
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked fuel level meter copy, with the same body as the plain form.
    /// </summary>
    internal static unsafe void CopyInitFuelLevelMeterChecked(std.NativeCppStruct38* a, CIdFuelLevelMeter* _Ptr, CIdFuelLevelMeter* _Val)
    {
        CIdFuelLevelMeter* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies an LM channel id from _Val into _Ptr using the same two-int move.
    /// </summary>
    internal static unsafe void CopyInitLmChannel(std.NativeCppStruct39* a, CIdLmChannel* _Ptr, CIdLmChannel* _Val)
    {
        CIdLmChannel* t = _Ptr;

        var flag = false;

        try
        {
            // Offset 4 is reached by casting to a byte pointer first, so the step is four bytes
            // rather than four elements of the id type.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked LM channel copy. It writes and cleans up exactly like the plain method.
    /// </summary>
    internal static unsafe void CopyInitLmChannelChecked(std.NativeCppStruct39* a, CIdLmChannel* _Ptr, CIdLmChannel* _Val)
    {
        CIdLmChannel* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a department id. Only this Checked form appears for department ids, and its steps
    /// match the other copies.
    /// </summary>
    internal static unsafe void CopyInitDepartmentChecked(std.NativeCppStruct15* a, CIdDepartment* _Ptr, CIdDepartment* _Val)
    {
        CIdDepartment* t = _Ptr;

        var flag = false;

        try
        {
            // _Val is dereferenced only when _Ptr is non-null, so a null _Ptr never reads the
            // source.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a department object id. Its first parameter uses a different allocator-like type from
    /// the department id copy.
    /// </summary>
    internal static unsafe void CopyInitDepartmentObj(std.NativeCppStruct40* a, CIdDepartmentObj* _Ptr, CIdDepartmentObj* _Val)
    {
        CIdDepartmentObj* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            // Success flag. Once it is set, nothing in the finally block acts.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked department object copy, with the same guarded write and cleanup.
    /// </summary>
    internal static unsafe void CopyInitDepartmentObjChecked(std.NativeCppStruct40* a, CIdDepartmentObj* _Ptr, CIdDepartmentObj* _Val)
    {
        CIdDepartmentObj* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a workplace id by moving the int at offset 0 and then the int at offset 4 into _Ptr.
    /// </summary>
    internal static unsafe void CopyInitWorkPlace(std.NativeCppStruct41* a, CIdWorkPlace* _Ptr, CIdWorkPlace* _Val)
    {
        CIdWorkPlace* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            // Cleanup guard. It is true only when an exception interrupted the copy.
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked workplace copy. It matches the plain form step for step.
    /// </summary>
    internal static unsafe void CopyInitWorkPlaceChecked(std.NativeCppStruct41* a, CIdWorkPlace* _Ptr, CIdWorkPlace* _Val)
    {
        CIdWorkPlace* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a fiscal register id. With _Val holding 2 and 40, _Ptr receives 2 and 40.
    /// </summary>
    internal static unsafe void CopyInitFiscalReg(std.NativeCppStruct42* a, CIdFiscalReg* _Ptr, CIdFiscalReg* _Val)
    {
        CIdFiscalReg* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                // delete receives t and _Ptr, which are the same address, and the exception then
                // resumes propagating.
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked fiscal register copy, with identical logic to the plain method.
    /// </summary>
    internal static unsafe void CopyInitFiscalRegChecked(std.NativeCppStruct42* a, CIdFiscalReg* _Ptr, CIdFiscalReg* _Val)
    {
        CIdFiscalReg* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a scanner id's two leading integers from source to destination.
    /// </summary>
    internal static unsafe void CopyInitScanner(std.NativeCppStruct43* a, CIdScanner* _Ptr, CIdScanner* _Val)
    {
        CIdScanner* t = _Ptr;

        var flag = false;

        try
        {
            // The two writes happen in a fixed order, so a fault on the second leaves offset 0
            // already copied before cleanup runs.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked scanner copy. A null destination skips the writes and reports success.
    /// </summary>
    internal static unsafe void CopyInitScannerChecked(std.NativeCppStruct43* a, CIdScanner* _Ptr, CIdScanner* _Val)
    {
        CIdScanner* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a pump channel id from _Val into _Ptr as two 32-bit values.
    /// </summary>
    internal static unsafe void CopyInitPumpChannel(std.NativeCppStruct44* a, CIdPumpChannel* _Ptr, CIdPumpChannel* _Val)
    {
        CIdPumpChannel* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            // Runs the cleanup only on the exceptional path. A normal return leaves flag true.
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked pump channel copy, with the same body as its plain counterpart.
    /// </summary>
    internal static unsafe void CopyInitPumpChannelChecked(std.NativeCppStruct44* a, CIdPumpChannel* _Ptr, CIdPumpChannel* _Val)
    {
        CIdPumpChannel* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a discount id. Only the eight bytes at offsets 0 to 7 are moved.
    /// </summary>
    internal static unsafe void CopyInitDiscount(std.NativeCppStruct45* a, CIdDiscount* _Ptr, CIdDiscount* _Val)
    {
        CIdDiscount* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            // Disarms the cleanup after the writes, or right away when _Ptr was null.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked discount copy, following the same guard, write, flag and finally order.
    /// </summary>
    internal static unsafe void CopyInitDiscountChecked(std.NativeCppStruct45* a, CIdDiscount* _Ptr, CIdDiscount* _Val)
    {
        CIdDiscount* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a computer id from _Val into the storage at _Ptr.
    /// </summary>
    internal static unsafe void CopyInitComputer(std.NativeCppStruct46* a, CIdComputer* _Ptr, CIdComputer* _Val)
    {
        CIdComputer* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                // Receives the destination twice, as t and as _Ptr. Both refer to the same memory.
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked computer copy. Its steps match the plain method exactly.
    /// </summary>
    internal static unsafe void CopyInitComputerChecked(std.NativeCppStruct46* a, CIdComputer* _Ptr, CIdComputer* _Val)
    {
        CIdComputer* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies an access role id. This overload takes an access role allocator type as its first
    /// parameter.
    /// </summary>
    internal static unsafe void CopyInitAccessRole(std.AccessRoleAllocator* a, CIdAccessRole* _Ptr, CIdAccessRole* _Val)
    {
        CIdAccessRole* t = _Ptr;

        var flag = false;

        try
        {
            // For example, a role id with 4 at offset 0 and 1 at offset 4 is copied as 4 and 1.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked access role copy, with the same two-int move and cleanup.
    /// </summary>
    internal static unsafe void CopyInitAccessRoleChecked(std.AccessRoleAllocator* a, CIdAccessRole* _Ptr, CIdAccessRole* _Val)
    {
        CIdAccessRole* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a trade display id, selected by its trade display allocator parameter.
    /// </summary>
    internal static unsafe void CopyInitTradeDisplay(std.TradeDisplayAllocator* a, CIdTradeDisplay* _Ptr, CIdTradeDisplay* _Val)
    {
        CIdTradeDisplay* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            // This branch is taken only if writing to _Ptr or reading _Val threw before flag was
            // set.
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked trade display copy, with the same body as the plain form.
    /// </summary>
    internal static unsafe void CopyInitTradeDisplayChecked(std.TradeDisplayAllocator* a, CIdTradeDisplay* _Ptr, CIdTradeDisplay* _Val)
    {
        CIdTradeDisplay* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a document id's two leading integers into the destination when it is non-null.
    /// </summary>
    internal static unsafe void CopyInitGkDocument(std.GkDocumentAllocator* a, CIdGkDocument* _Ptr, CIdGkDocument* _Val)
    {
        CIdGkDocument* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            // Marks completion, so the finally block passes nothing to delete.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked document id copy, which behaves like the plain method in every case.
    /// </summary>
    internal static unsafe void CopyInitGkDocumentChecked(std.GkDocumentAllocator* a, CIdGkDocument* _Ptr, CIdGkDocument* _Val)
    {
        CIdGkDocument* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a bank card terminal id as two 32-bit integers at offsets 0 and 4.
    /// </summary>
    internal static unsafe void CopyInitBankCardTerminal(std.BankCardTerminalAllocator* a, CIdBankCardTerminal* _Ptr, CIdBankCardTerminal* _Val)
    {
        CIdBankCardTerminal* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            // Cleanup test. flag is false only when the copy was interrupted by an exception.
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked bank card terminal copy, identical to the plain form.
    /// </summary>
    internal static unsafe void CopyInitBankCardTerminalChecked(std.BankCardTerminalAllocator* a, CIdBankCardTerminal* _Ptr, CIdBankCardTerminal* _Val)
    {
        CIdBankCardTerminal* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a terminal id from _Val into _Ptr, or does nothing when _Ptr is null.
    /// </summary>
    internal static unsafe void CopyInitGkTerminal(std.GkTerminalAllocator* a, CIdGkTerminal* _Ptr, CIdGkTerminal* _Val)
    {
        CIdGkTerminal* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            // Reached with flag false only on an exception, and the exception continues after
            // delete.
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked terminal copy, with the same guarded write and cleanup order.
    /// </summary>
    internal static unsafe void CopyInitGkTerminalChecked(std.GkTerminalAllocator* a, CIdGkTerminal* _Ptr, CIdGkTerminal* _Val)
    {
        CIdGkTerminal* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies a unit controller id. It moves the int at offset 0 and then the one at offset 4.
    /// </summary>
    internal static unsafe void CopyInitUnitController(std.UnitControllerAllocator* a, CIdUnitController* _Ptr, CIdUnitController* _Val)
    {
        CIdUnitController* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            flag = true;
        }
        finally
        {
            // The finally block acts only when the copy did not finish, which leaves flag false.
            if (!flag)
            {
                delete(t, _Ptr);
            }
        }
    }

    /// <summary>
    /// The Checked unit controller copy. Like every pair in this class, its body matches the plain
    /// method.
    /// </summary>
    internal static unsafe void CopyInitUnitControllerChecked(std.UnitControllerAllocator* a, CIdUnitController* _Ptr, CIdUnitController* _Val)
    {
        CIdUnitController* t = _Ptr;

        var flag = false;

        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;

                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
            }

            // Set after the writes, or immediately for a null _Ptr, so a normal return never calls
            // delete.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                // Hands the destination to delete on the exceptional path before the exception
                // reaches the caller.
                delete(t, _Ptr);
            }
        }
    }
}

#endregion
