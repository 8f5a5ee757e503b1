/*
 * Writable value editor; it redeclares Value with get and set, hiding the inherited Value.
 */
namespace CoreCs.Values.common.ValueEditor;

using CoreCs.Values.common.Value;

public interface IValueEditor<T>: IValue<T>, IValueEditor, ICanFallback {
  new T Value { get; set; }

}
