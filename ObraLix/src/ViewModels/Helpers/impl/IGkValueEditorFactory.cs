#region using

using CoreCs.Values.common.ValueEditor;
using CoreCs.Values.common.Value;
using CoreCli;
using ObraLix.ViewModels.Helpers.impl;

#endregion

namespace ObraLix.ViewModels.Helpers.impl
{
  /// <summary>Editor's fabric for Gas Kit</summary>
  public interface IGkValueEditorFactory : IValueEditorFactoryBase
  {
    /// <summary>Editor's fabric for Gas Kit</summary>
    IValueEditorFactory ValueEditorFactory { get; }

    /// <summary>Editor's fabric</summary>
    /// <typeparam name="TItem">Type of item editor</typeparam>
    /// <param name="Value">Value may be null this means old.EditableValue is used</param>
    /// <param name="ValueSetter">Value setter</param>
    /// <param name="Tag">Tag object</param>
    IGkValueEditorBuilder<TItem> Create<TItem>(IValue<TItem> Value, System.Func<TItem, Result> ValueSetter, string Tag);

    /// <summary>Editor's fabric, tagged with the setter's name</summary>
    /// <typeparam name="TItem">Type of item editor</typeparam>
    /// <param name="Value">Value may be null this means old.EditableValue is used</param>
    /// <param name="ValueSetter">Value setter</param>
    IGkValueEditorBuilder<TItem> Create<TItem>(IValue<TItem> Value, System.Func<TItem, Result> ValueSetter);

    /// <summary>Editor's fabric</summary>
    /// <typeparam name="TItem">Type of item editor</typeparam>
    /// <param name="Value">Value may be null this means old.EditableValue is used</param>
    /// <param name="ValueSetter">Value setter</param>
    /// <param name="Tag">Tag object</param>
    IGkValueEditorBuilder<TItem> Create<TItem>(IValidatableValue<TItem> Value, System.Func<TItem, Result> ValueSetter, string Tag);

    /// <summary>Editor's fabric</summary>
    /// <typeparam name="TItem">Type of item editor</typeparam>
    /// <typeparam name="TParam">Type of input deta of ValueSetter</typeparam>
    /// <param name="Value">Value may be null this means old.EditableValue is used</param>
    /// <param name="ValueSetter">Value setter</param>
    /// <param name="Converter">Converter input data to output</param>
    /// <param name="Tag">Tag object</param>
    IGkValueEditorBuilder<TItem, TParam> Create<TItem, TParam>(IValue<TItem> Value, System.Func<TParam, Result> ValueSetter, System.Func<TItem, TParam> Converter, string Tag);

    /// <summary>Editor's fabric</summary>
    /// <typeparam name="TItem">Type of item editor</typeparam>
    /// <typeparam name="TParam">Type of input deta of ValueSetter</typeparam>
    /// <param name="Value">Value may be null this means old.EditableValue is used</param>
    /// <param name="ValueSetter">Value setter</param>
    /// <param name="Converter">Converter input data to output</param>
    /// <param name="Tag">Tag object</param>
    IGkValueEditorBuilder<TItem, TParam> Create<TItem, TParam>(IValidatableValue<TItem> Value, System.Func<TParam, Result> ValueSetter, System.Func<TItem, TParam> Converter, string Tag);
  }
}
