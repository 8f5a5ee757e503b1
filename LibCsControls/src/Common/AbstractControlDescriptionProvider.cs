/*
 * A TypeDescriptionProvider that redirects the abstract type TAbstract to the concrete type TBase.
 * Reflection and instance creation through TypeDescriptor then get TBase wherever TAbstract is
 * asked for, and all other types go to the provider previously registered for TAbstract.
 */
using System;
using System.ComponentModel;
using JetBrains.Annotations;

namespace LibCsControls.Common
{
    /// <summary>
    /// Allows abstract class to be used in xaml.
    /// </summary>
    /// <typeparam name="TAbstract">The type of the abstract.</typeparam>
    /// <typeparam name="TBase">The type of the base.</typeparam>
    public class AbstractControlDescriptionProvider<TAbstract, TBase> : TypeDescriptionProvider
    {
        /// <summary>
        /// Wraps the provider already registered for TAbstract, so requests that are not redirected
        /// keep their previous behavior.
        /// </summary>
        public AbstractControlDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(TAbstract))) {}

        [NotNull]
        public override Type GetReflectionType(Type ObjectType, object Instance)
        {
            if (ObjectType == typeof(TAbstract))
                return typeof(TBase);
            return base.GetReflectionType(ObjectType, Instance);
        }

        [NotNull]
        public override object CreateInstance(IServiceProvider Provider, Type ObjectType, Type[] ArgTypes, object[] Args)
        {
            // Swaps only the type; the constructor arguments pass unchanged to the wrapped
            // provider, so TBase needs a matching constructor.
            if (ObjectType == typeof(TAbstract))
                ObjectType = typeof(TBase);
            return base.CreateInstance(Provider, ObjectType, ArgTypes, Args);
        }
    }
}
