/*
 * Owns a 16-byte native fuel-test-filling problem structure for a sales problem object. The
 * constructor allocates it and sets it to its default, all-zero value. Dispose(true) releases it
 * with the fuel-test-filling release call. The finalizer, through Dispose(false), clears it as a
 * generic container instead. Each path deletes the memory and nulls m_Data, so a later pass finds
 * nothing to free.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VelveTo.Common.impl;
using Selsavio;
using Selsavio.GkMisc;
using Selsavio.SalesManagerAgent;

namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
    internal partial class CProblemActiveFuelTestFillingParamsCli : IGkProblemActiveFuelTestFillingParams, IDisposable
    {
        /** Объект для доступа к API - Проблема агента продаж */
        private CProblemCli m_Problem;
        /** Данные */
        private unsafe Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveFuelTestFillingStruct* m_Data;

        /** Конструктор */
        public unsafe CProblemActiveFuelTestFillingParamsCli(CProblemCli Problem)
        {
            m_Problem = Problem;
            /** Создать данные */
            CProblemsDef.CSalesProblemActiveFuelTestFillingStruct* Pd = (CProblemsDef.CSalesProblemActiveFuelTestFillingStruct*)Module1.@new(16u);
            // A null result from the allocation leaves m_Data null; both release paths test for
            // null before freeing.
            if (Pd != null)
            {
                /** Инициализировать данные */
                *Pd = default(CProblemsDef.CSalesProblemActiveFuelTestFillingStruct);
            }
            m_Data = Pd;
        }

        ~CProblemActiveFuelTestFillingParamsCli()
        {
            Dispose(false);
        }

        /** Освободить ресурсы (IDisposable) */
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                CProblemsDef.CSalesProblemActiveFuelTestFillingStruct* Pd = m_Data;
                if (Pd != null)
                {
                    /** Освободить данные */
                    Module1.DisposeFuelTestFilling(Pd);
                    Module1.delete(Pd);
                }
                // Nulling the field after deletion keeps a repeated Dispose from freeing the same
                // memory twice.
                m_Data = null;
            }
            else
            {
                /** Удалить данные */
                DeleteNativeData();
            }
        }

        /** Освободить ресурсы (IDisposable) */
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization stops the finalizer from later taking the container-based
            // path for an already released object.
            GC.SuppressFinalize(this);
        }

        /** Удалить данные */
        private unsafe void DeleteNativeData()
        {
            // Reached from Dispose(false): the structure is cast to ContainerBase, cleared through
            // that view, then deleted, and the field is nulled whether or not anything was freed.
            CProblemsDef.CSalesProblemActiveFuelTestFillingStruct* Pd = m_Data;
            if (Pd != null)
            {
                /** Очистить данные */
                Module1.ClearContainerBase((ContainerBase*)Pd);
                Module1.delete(Pd);
            }
            m_Data = null;
        }
    } // Class
} // Namespace
