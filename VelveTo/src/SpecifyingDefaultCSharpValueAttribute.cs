using System;

namespace VelveTo
{
  /// <summary>
  /// Marks the enum member that stands for the default value on the C# side.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field)]
  public sealed class SpecifyingDefaultCSharpValueAttribute : Attribute
  {
  }
}
