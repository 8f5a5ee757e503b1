/*
 * Declares the editable contract for a fuel kind: number, fuel configuration, color, names, tax
 * settings and several string codes, each read-only on the interface and changed through a Set
 * method returning a Result. Unlike the nozzle's fixed Num, this Num is validatable and has
 * SetNum, so the number itself can be edited.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using ObraLix.Models.Configuration.Common;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;

namespace ObraLix.Models.Configuration.FuelKind
{
    public interface IFuelKind
        : IConfiguratorModel<CFuelKind>, INumable<CFuelKind>
    {
        IValidatableValue<Num<CFuelKind>> Num { get; }
        IValidatableValue<TFuelKindFuelCfg?> FuelCfg { get; }
        /// <summary>
        /// FuelSpecies is a plain value with no setter, so it cannot be changed through this
        /// interface.
        /// </summary>
        IValue<Measures> FuelSpecies { get; }
        IValidatableValue<Color?> Color { get; }
        IValidatableValue<string> ShortName { get; }
        IValidatableValue<string> FullName { get; }
        IValidatableValue<string> ChequeName { get; }
        IValidatableValue<bool?> IsDuty { get; }
        IValidatableValue<TTaxSystem?> TaxSystem { get; }
        /// <summary>
        /// Observable collection of tax systems; its nullable element type matches TaxSystem and
        /// SetTaxSystem, and change notifications keep a bound list current.
        /// </summary>
        ObservableCollection<TTaxSystem?> AppropriateTaxSystems { get; } 
        IValidatableValue<string> IkpuCode { get; }
        IValidatableValue<string> PackCode { get; }
        IValidatableValue<string> OwnerCode { get; }
        IValidatableValue<string> InnCode { get; }
        IValidatableValue<string> KazakhGtin { get; }
        IValidatableValue<string> KazakhNtin { get; }

        Result SetNum(Num<CFuelKind> Num);
        Result SetFuelCfg(TFuelKindFuelCfg? FuelCfg);
        Result SetColor(Color? Color);
        Result SetShortName(string ShortName);
        Result SetFullName(string FullName);
        Result SetChequeName(string ChequeName);
        Result SetIsDuty(bool? IsDuty);
        Result SetTaxSystem(TTaxSystem? TaxSystem);
        Result SetIkpuCode(string IkpuCode);
        Result SetPackCode(string PackCode);
        Result SetOwnerCode(string OwnerCode);
        Result SetInnCode(string InnCode);
        Result SetKazakhGtin(string KazakhGtin);
        Result SetKazakhNtin(string KazakhNtin);
    }
}
