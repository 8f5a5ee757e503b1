/*
 * Turns typed identifiers into text for log messages. A PrefixBuilder gathers name_id parts, where
 * the name is either supplied by the caller or looked up from the type map, and Build joins them
 * with dots inside the [..]: format to make a Prefix. MakePrefix and ToPrefix are shortcuts that
 * start a builder from a single id: MakePrefix finishes it at once, while ToPrefix leaves it open
 * for further Append calls. MakeTag formats one id as a name: id string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace CoreCli.Log {

    public static class LogId {
        /// <summary>
        /// Maps closed Id types to the short names used in prefixes and tags; any Id type missing
        /// here falls back to its runtime Type.Name, which for a generic type includes the arity
        /// suffix, for example Id`1.
        /// </summary>
        private static readonly Dictionary<Type, string> m_TypesMap = new Dictionary<Type, string> {
                                                                                                       { typeof(Id<CBasket>),        "BasketId" },
                                                                                                       { typeof(Id<CPurchase>),      "PurchaseId" },
                                                                                                       { typeof(Id<CPaymentSource>), "PaymentSourceId" },
                                                                                                       { typeof(Id<CPaymentIncome>), "PaymentIncomeId" },
                                                                                                       { typeof(Id<CPayModeToken>),  "PayModeTokenId" },
                                                                                                       { typeof(Id<CPayMode>),       "PayModeId" },
                                                                                                       { typeof(Id<CTask>),          "TaskId" },
                                                                                                       { typeof(Id<CLocalCard>),     "LocalCardId" },
                                                                                                       { typeof(Id<CCheque>),        "ChequeId" },
                                                                                                       { typeof(Id<CGoods>),         "GoodsId" }
                                                                                                   };
        private const string   m_PrefixListDelim = ".";
        private const string   m_PrefixDataDelim = "_";
        private const string   m_PrefixFormat    = "[{0}]: ";
        private const string   m_TagFormat       = "{0}: {1}";

        /// <summary>
        /// A null object still yields a prefix, built from Id&lt;TId&gt;.Invalid, so the log line
        /// keeps its bracketed shape.
        /// </summary>
        public static Prefix MakePrefix<TId>(IIdentifiable<TId> Obj) where TId : struct {
            if (Obj != null) {
                return MakePrefix(Obj.Id);
            }
            return MakePrefix(Id<TId>.Invalid);
        }

        public static Prefix MakePrefix<T>(this Id<T> Id) where T : struct {
            return Id.ToPrefix().Build();
        }
        public static Prefix MakePrefix<T>(this Id<T> Id, string Name) where T : struct {
            return Id.ToPrefix(Name).Build();
        }

        public static PrefixBuilder ToPrefix<T>(this Id<T> Id) where T : struct {
            return new PrefixBuilder().Append(Id);
        }
        public static PrefixBuilder ToPrefix<T>(this Id<T> Id, string Name) where T : struct {
            return new PrefixBuilder().Append(Id, Name);
        }

        public class PrefixBuilder {
            private readonly List<string> m_Prefixes = new List<string>();
            /// <summary>
            /// Capacity estimate for Build: it starts at the length of the format template and
            /// grows by each part plus one delimiter, so it can overshoot slightly; it affects only
            /// the StringBuilder's initial size.
            /// </summary>
            private          int          m_Length    = m_PrefixFormat.Length;

            public PrefixBuilder Append<T>(Id<T> Id) where T : struct {
                AddPrefixPart(SelectPrefixName(Id));
                return this;
            }
            public PrefixBuilder Append<T>(Id<T> Id, string Name) where T : struct {
                AddPrefixPart(SelectPrefixName(Name, Id));
                return this;
            }
            public PrefixBuilder Append<T>(IValue<Id<T>> Id, string Name) where T : struct {
                // The wrapped value is read once here, so later changes to it do not alter the
                // prefix.
                AddPrefixPart(SelectPrefixName(Name, Id.Value));
                return this;
            }
            private void AddPrefixPart(string PrefixPart) {
                m_Length += PrefixPart.Length + m_PrefixListDelim.Length;
                m_Prefixes.Add(PrefixPart);
            }
            public Prefix Build() {
                var Builder = new StringBuilder(m_Length);
                // Dots go only between parts, so for parts BasketId_5 and Order_7 the result is
                // [BasketId_5.Order_7]: and with no parts it is []: .
                m_Prefixes.ForEach(S => {
                    if (Builder.Length > 0) {
                        Builder.Append(m_PrefixListDelim).Append(S);
                    } else {
                        Builder.Append(S);
                    }
                }); 
                return new Prefix(string.Format(m_PrefixFormat, Builder));
            }
        }

        /// <summary>
        /// Unlike prefixes, tags use a colon and no brackets, for example BasketId: 5 for a basket
        /// id that renders as 5; this overload has no struct constraint.
        /// </summary>
        public static string MakeTag<T>(this Id<T> Id) {
            return MakeTag(Id, SelectName(Id.GetType()));
        }
        public static string MakeTag<T>(this Id<T> Id, string Name) {
            return FormatData(m_TagFormat, Name, Id);
        }

        private static string SelectName(Type IdType) {
            string Name;
            if (m_TypesMap.TryGetValue(IdType, out Name)) {
                return Name;
            }
            return IdType.Name;
        }

        private static string SelectPrefixName<T>(Id<T> Id) where T : struct {
            return SelectName(Id.GetType()) + m_PrefixDataDelim + Id;
        }
        private static string SelectPrefixName<T>(string Name, Id<T> Id) where T : struct {
            return Name + m_PrefixDataDelim + Id;
        }

        private static string FormatData<T>(string Format, string Name, Id<T> Id) {
            return string.Format(Format, Name, Id);
        }
    }
}
