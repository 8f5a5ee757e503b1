// Helpers of Module1.BankCardTerminalStates.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;
using System.Runtime.InteropServices;
using std;
using Selsavio;
using AkhMeasureStruct = Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct;
using FlaggedValue = Selsavio.GkTypes.FlaggedValue;
using InvertedFlaggedValue = Selsavio.GkTypes.InvertedFlaggedValue;
using MeasureDcnRecord = Selsavio.GkTypes.MeasureDcnRecord;
using BankCardTerminalCore = Selsavio.GkTypes.BankCardTerminalCore;
using BasketIdHandle = Selsavio.GkTypes.BasketIdHandle;
using BasketIdRef = Selsavio.GkTypes.BasketIdRef;
using CIdBankCardTerminal = Selsavio.GkTypes.CIdBankCardTerminal;
using CIdBasket = Selsavio.GkTypes.CIdBasket;
using CIdFiscalReg = Selsavio.GkTypes.CIdFiscalReg;
using TerminalNodeList = Selsavio.GkMisc.TerminalNodeList;
using JobItemList = Selsavio.GkMisc.JobItemList;
using SharedTerminalPtr = Selsavio.SharedPtr.SharedTerminalPtr;
using SharedPtrHolder = Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder;
using SharedPtrHolderRef = Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolderRef;
using CBankCardTerminal = Selsavio.SalesManagerAgent.CBankCardTerminalDef.CBankCardTerminalStates.CBankCardTerminal;
using CBankCardTerminalStateDataStruct = Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct;
using CProperties = Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct.CProperties;
using CBankCardTerminalStatus = Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus;
using CFlags = Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus.CFlags;
using CJobItem = Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus.CJobItem;
using CSalesBankCardTerminalsList = Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList;
using CDataFlags = Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList.CDataFlags;

unsafe internal partial class Module1
{
    internal static void DisposeTerminalClient(ref VelveTo.SalesManager.BankCardTerminalManager.impl.CBankCardTerminalCli Obj)
    {
        IDisposable CBankCardTerminalCli;

        if (Obj != null)
        {
            CBankCardTerminalCli = Obj as System.IDisposable;

            if (CBankCardTerminalCli != null)
            {
                CBankCardTerminalCli.Dispose();
            }
        }

        Obj = null;
    }

}
