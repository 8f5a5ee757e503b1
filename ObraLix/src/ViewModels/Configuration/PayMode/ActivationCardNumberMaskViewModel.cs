/*
 * Exposes one activation card number mask for editing, with its index read-only and its mask text
 * edited through an asynchronous value editor.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.PayMode;

namespace ObraLix.ViewModels.Configuration.PayMode
{
  public class ActivationCardNumberMaskViewModel : GkViewModelBase
  {
    private readonly IActivationCardNumberMask m_CardMask;

    public ActivationCardNumberMaskViewModel(IActivationCardNumberMask CardMask, IValueEditorFactory ValueEditorFactory)
    {
      Catel.Argument.IsNotNull("CardMask", CardMask);
      Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      m_CardMask = CardMask;

      // The editor reads from the model's Mask value and writes through SetMask.
      Mask = ValueEditorFactory.
        Create(m_CardMask.Mask, param => m_CardMask.SetMask(param),"CardMask_SetMask").
        Async().
        Build();
    }

    public IValueEditor<string> Mask { get; private set; }

    public uint Index
    {
      get { return m_CardMask.Index; }
    }
  }
}
