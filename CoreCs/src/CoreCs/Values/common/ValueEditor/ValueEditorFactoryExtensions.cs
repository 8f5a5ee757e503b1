namespace CoreCs.Values.common.ValueEditor;

using System;

using LibCommonCs.Values.ValueEditor.factories;

using CoreCs.Values.common.Value;

using CoreCli;

/// <summary>
/// Short forms of IValueEditorFactory.Create: CreateAsync(Value, Setter, Tag) is
/// Create(Value, Setter, Tag).Async(); Value.CreateEditorBuilder(Factory, Tag, Setter) is
/// Factory.Create(Value, Setter, Tag); Create(Value, Setter) is Create(Value, Setter, Tag) tagged
/// with the setter's name.
/// </summary>
public static class ValueEditorFactoryExtensions {
  public static IValueEditorBuilder<TItem> Create<TItem>(this IValueEditorFactory Factory, IValue<TItem> Value, Func<TItem, Result> ValueSetter) {
    return Factory.Create(Value, ValueSetter, ValueSetter.Method.Name);
  }

  public static IValueEditorBuilder<TItem> CreateAsync<TItem>(this IValueEditorFactory Factory, IValue<TItem> Value, Func<TItem, Result> ValueSetter, string Tag) {
    return Factory.Create(Value, ValueSetter, Tag).Async();
  }

  public static IValueEditorBuilder<TItem> CreateEditorBuilder<TItem>(this DispatcherEditableValue<TItem> Value, IValueEditorFactory Factory, string Tag, Func<TItem, Result> ValueSetter) {
    return Factory.Create(Value, ValueSetter, Tag);
  }
}
