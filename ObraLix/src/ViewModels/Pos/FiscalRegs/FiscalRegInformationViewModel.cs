/*
 * Lets a view read a fiscal register's shift state, number, status, last result and cash total by
 * passing each request straight to the register given to the constructor. Nothing is copied or
 * cached: each getter reads the register's property at the moment it is called.
 */
using System;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.Common;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using CoreCli;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
    public class FiscalRegInformationViewModel : GkViewModelBase
    {
        private readonly ObraLix.Models.Pos.FiscalReg.IFiscalReg m_FiscalReg;

        #region Constructors

        /// <summary>
        /// The register is not checked for null, so a null register gives no error here; instead,
        /// every property getter later throws NullReferenceException.
        /// </summary>
        public FiscalRegInformationViewModel(ObraLix.Models.Pos.FiscalReg.IFiscalReg FiscalReg)
        {
            m_FiscalReg = FiscalReg;
        }

        #endregion Constructors

        #region Properties

        public IValue<bool?> IsShiftOpen
        {
            get
            {
                return m_FiscalReg.IsShiftOpen;
            }
        }


        public IValue<Num<CFiscalReg>> Num
        {
            get { return m_FiscalReg.Num; }
        }

        public  IValue<System.DateTime?> ShiftOpenTime
        {
            get { return m_FiscalReg.ShiftOpenTime; }
        }

        public IValue<FiscalRegStates?> FrStatus
        {
            get { return m_FiscalReg.FrStatus; }
        }

        public IValue<Result?> CurrentState
        {
            get { return m_FiscalReg.CurrentState; }
        }

        /// <summary>
        /// Unlike the other properties, this returns a plain ISum rather than an IValue wrapper,
        /// and it reads the register's SumTotalCash property.
        /// </summary>
        public ISum TotalCash
        {
            get { return m_FiscalReg.SumTotalCash; }
        }

        #endregion Properties
    }
}
