/*
 * Factory for value editor builders, extending IValueEditorFactoryBase. Two overloads give the
 * setter the item type directly and return the one-parameter builder. The other two take a
 * Converter from TItem to TParam and a setter taking TParam, and return the two-parameter builder.
 * Each pair accepts either a plain or a validatable value.
 */
namespace CoreCs.Values.common.ValueEditor;

using System;

using LibCommonCs.Values.ValueEditor.factories;

using CoreCs.Values.common.Value;

using CoreCli;

public interface IValueEditorFactory: IValueEditorFactoryBase {
  IValueEditorBuilder<TItem        > Create<TItem>(IValue<TItem>Value, Func<TItem       , Result> ValueSetter, string Tag);
  IValueEditorBuilder<TItem        > Create<TItem>(IValidatableValue<TItem>Value, Func<TItem       , Result> ValueSetter, string Tag);
  IValueEditorBuilder<TItem, TParam> Create<TItem, TParam>(IValue<TItem> Value, Func<TParam, Result> ValueSetter, Func<TItem,TParam> Converter, string Tag );
  IValueEditorBuilder<TItem, TParam> Create<TItem, TParam>(IValidatableValue<TItem> Value, Func<TParam, Result> ValueSetter, Func<TItem,TParam> Converter, string Tag );
}
