/*
 * Parameter set with the same three nullable integer members as IRrElectroParams, including a
 * numeric Password, each changed only through its Set method.
 */
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IShtrichParams
        : IParams
    {
        IValidatableValue<int?> PictureStart { get; }
        IValidatableValue<int?> PictureEnd { get; }
        IValidatableValue<int?> Password { get; }

        Result SetPictureStart(int? PictureStart);
        Result SetPictureEnd(int? PictureEnd);
        Result SetPassword(int? Password);
    }
}
