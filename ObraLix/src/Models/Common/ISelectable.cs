/*
 * Wraps a value with a settable selection flag, a change event and a separate direct setter.
 */
namespace ObraLix.Models.Common
{
  using Catel.Data;
  using System;

  public interface ISelectable<TType> : IModel
  {
    TType Value { get; }

    Boolean IsSelected { get; set; }

    event EventHandler IsSelectedChanged;

    void SetIsSelectedDirectly(Boolean NewValue);
  }
}
