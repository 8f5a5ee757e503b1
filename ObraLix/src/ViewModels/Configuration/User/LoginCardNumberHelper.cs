/*
 * Wraps one login card number model for the view. Index reads straight through to the model, while
 * Number is an editor built once in the constructor from the given factory, so edits flow back
 * into the model rather than being held here.
 */
using System;
using Catel;
using CoreCli;
using CoreCs.Events;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.User;
using LibCommonCs.Values.ValueEditor.factories;
//==============================================================
namespace ObraLix.ViewModels.Configuration.User
{
//==============================================================
public class LoginCardNumberHelper
{
private readonly ILoginCardNumber m_LoginCardNumber;

//=== Public prop(s).
public uint Index
{
	get { return m_LoginCardNumber.Index; }
}
public IValueEditor<string> Number { get; private set; }

//=== Ctor(s).
public LoginCardNumberHelper(ILoginCardNumber LoginCardNumber,
    IValueEditorFactory ValueEditorFactory)
{
    Argument.IsNotNull(nameof(ValueEditorFactory), ValueEditorFactory);
    Argument.IsNotNull(nameof(LoginCardNumber), LoginCardNumber);

    m_LoginCardNumber = LoginCardNumber;

    // The editor takes the model's Number as its source and writes edits back only through the
    // SetNumber callback, run in the Async Whole mode.
    Number = ValueEditorFactory.Create(m_LoginCardNumber.Number, S =>
        m_LoginCardNumber.SetNumber(S), "LoginCardNumber_SetNumber")
        .Async(EditorAsyncMode.Whole)
        .Build();
}

//==============================================================
}//class
//==============================================================
}//ns
