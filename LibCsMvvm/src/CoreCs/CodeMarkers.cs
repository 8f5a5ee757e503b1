using System;

namespace CoreCs
{
    /// <summary>
    /// Marks a member that is public or protected for technical reasons only and is not meant to be called by users.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class NotPublicAPIAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a virtual method meant to be overridden; the text says what the base does.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = false)]
    public sealed class VirtualMethodAttribute : Attribute
    {
        public VirtualMethodAttribute(string Description)
        {
            this.Description = Description;
        }

        public string Description { get; private set; }
    }
}
