/*
 * Owns a 16-byte native active-basket problem structure on behalf of a sales problem object. The
 * constructor allocates it and zero-initializes it. Explicit Dispose frees it through the
 * basket-specific release call. The finalizer path instead clears it as a generic container and
 * then deletes it. Both paths null the pointer, so the structure is released at most once.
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
    internal partial class CProblemActiveBasketParamsCli : IGkProblemActiveBasketParams, IDisposable
    {
        /** Объект для доступа к API - Проблема агента продаж */
        private CProblemCli m_Problem;
        /** Данные */
        private unsafe Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveBasketStruct* m_Data;

        /** Конструктор */
        public unsafe CProblemActiveBasketParamsCli(CProblemCli Problem)
        {
            m_Problem = Problem;
            /** Создать данные */
            CProblemsDef.CSalesProblemActiveBasketStruct* Pd = (CProblemsDef.CSalesProblemActiveBasketStruct*)Module1.@new(16u);
            // If the allocation returns null, the structure is not written and m_Data stays null;
            // both release paths check for that and skip freeing.
            if (Pd != null)
            {
                /** Инициализировать данные */
                *Pd = default(CProblemsDef.CSalesProblemActiveBasketStruct);
            }
            m_Data = Pd;
        }

        ~CProblemActiveBasketParamsCli()
        {
            Dispose(false);
        }

        /** Освободить ресурсы (IDisposable) */
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                CProblemsDef.CSalesProblemActiveBasketStruct* Pd = m_Data;
                if (Pd != null)
                {
                    /** Освободить данные */
                    Module1.DisposeActiveBasket(Pd);
                    Module1.delete(Pd);
                }
                // Clearing the field makes any later Dispose call find null and skip the release.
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
            // After the explicit release, finalization is suppressed, so the container-based
            // finalizer path does not run as well.
            GC.SuppressFinalize(this);
        }

        /** Удалить данные */
        private unsafe void DeleteNativeData()
        {
            // Used by the finalizer path, which treats the structure through its ContainerBase
            // view: it is cleared that way and then deleted.
            CProblemsDef.CSalesProblemActiveBasketStruct* Pd = m_Data;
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
