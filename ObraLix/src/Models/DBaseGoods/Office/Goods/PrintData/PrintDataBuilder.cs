/*
 * Keeps one builder per document interface type, filled once by the static constructor, and routes
 * a print request to the builder for the caller's type, which then picks the data factory for the
 * requested form.
 */
using System;
using System.Collections.Generic;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    internal static class PrintDataBuilder
    {
        private static readonly Dictionary<Type, AbstractBuilderBase> m_Builders = new Dictionary<Type, AbstractBuilderBase>();

        static PrintDataBuilder()
        {
            AddBuilder(new InventoryBuilder());
            AddBuilder(new MoveBuilder());
            AddBuilder(new RePriceBuilder());
            AddBuilder(new ReturnBuilder());
            AddBuilder(new SupplyBuilder());
            AddBuilder(new WriteOffBuilder());
        }

        private static void AddBuilder(AbstractBuilderBase Builder)
        {
            // Dictionary.Add throws on a duplicate key, so two builders reporting the same
            // document type make the static constructor fail.
            m_Builders.Add(Builder.GetDocType(), Builder);
        }

        public static IJsonProvider GetJsonProvider<T>(DocumentPrintForms Form, T Document) where T : IDocument
        {
            // The lookup uses the compile-time T, not the runtime type of Document: T must equal
            // the type a builder reported from GetDocType, and a concrete class or another
            // interface passed as T finds no entry and gets null.
            if (!m_Builders.ContainsKey(typeof (T)))
                return null;
            // The cast throws InvalidCastException if the builder stored under typeof(T) is not a
            // DataBuilder<T>.
            return ((DataBuilder<T>) m_Builders[typeof (T)]).Get(Form, Document);
        }
    }
}
