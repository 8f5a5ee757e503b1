/*
 * Declares the editable contract for one payment type of a fiscal register: values are exposed
 * read-only and changed only through the Set methods, which return a Result.
 */
using System.Windows;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using Catel.Data;
using CoreCli;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IPayType
        : IModel,
          IValidatable,
          IUpdatableModel<CFiscalReg>
    {
        Num<CFrPayType> PayTypeId { get; }
        IValue<Num<CFrPayType>> Number { get; }
        IValidatableValue<string> Name { get; }
        IValidatableValue<bool?> IsCash { get; }

        Result SetName(string Name);
        Result SetIsCash(bool? Value);
    }
}
