/*
 * Presents one fiscal register as a row in a configurator list. The row exposes the register's
 * number, COM port, protocol and lock flag, all read straight from the model. It also gathers
 * validation results from the register, its pay types and both pay-type binding sets into a single
 * helper. The constructor adds every source to the helper before it calls InitValidation. The
 * error and warning overrides then read from that helper, so the base class sees the combined
 * results.
 */
using System.Collections.ObjectModel;

using Catel;

using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.Module;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;

using VelveTo.Configurator;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
  public class FiscalRegListItemViewModel: ConfiguratorModelListItemWithModuleCommentViewModel<IFiscalReg, CFiscalReg>
  {
    public FiscalRegListItemViewModel(IConfiguratorModelContext<IFiscalReg, CFiscalReg> FiscalReg, IModuleConfigurator ModuleConfigurator, IGkCommandFactory GkCommandFactory,
                                      ILog Log
                                      ):
                                      base(FiscalReg, GkCommandFactory, FiscalReg.Model.ModuleId, ModuleConfigurator, true)
    {
      Argument.IsNotNull("FiscalReg", FiscalReg);
      Argument.IsNotNull("ModuleConfigurator", ModuleConfigurator);
      Argument.IsNotNull("Log", Log);

      m_Log=CreateLog(Log);

      m_FiscalRegValidator=new ValidationResultsHelper(m_Log.DuplicateAdd("Validator"));
      m_FiscalRegValidator.Add(Item);
      m_FiscalRegValidator.Add(Item.PayTypes);
      // Both binding collections go through AddEnumerable, while the two binding error objects
      // that follow are added with Add as single sources.
      m_FiscalRegValidator.AddEnumerable(Item.CashPayTypeBindings);
      m_FiscalRegValidator.AddEnumerable(Item.NonCashPayTypeBindings);
      m_FiscalRegValidator.Add(Item.CashPayTypeBindingsErrors);
      m_FiscalRegValidator.Add(Item.NonCashPayTypeBindingsErrors);
      // Registering the helper ties its disposal to the lifetime of this view model.
      RegisterDisposable(m_FiscalRegValidator);

      // InitValidation is called last, after every validation source has been added to the helper.
      InitValidation();
    }

    /// <summary>
    /// These four overrides replace the base validation state with the helper's aggregated
    /// collections and flags.
    /// </summary>
    public override ObservableCollection<Result>  Errors
    {
      get { return m_FiscalRegValidator.Errors; }
    }

    public override ObservableCollection<Result>  Warnings
    {
      get { return m_FiscalRegValidator.Warnings; }
    }

    public override IValue<bool?>  HasValidationErrors
    {
      get { return m_FiscalRegValidator.HasValidationErrors; }
    }

    public override IValue<bool?>  HasValidationWarnings
    {
      get { return m_FiscalRegValidator.HasValidationWarnings; }
    }

    /// <summary>
    /// The remaining properties return the model's own value objects, so changes to the model show
    /// through them directly.
    /// </summary>
    public Id<CFiscalReg>  Id
    {
      get { return Item.Id; }
    }

    public IValue<Num<CFiscalReg>>  Num
    {
      get { return Item.Num; }
    }

    public  IValue<uint?>  ComPortNumber
    {
      get { return Item.ComPortNumber; }
    }

    public IValue<TFiscalRegProtocols?> Protocol
    {
      get { return Item.Protocol; }
    }

    public IValue<bool?>  IsLocked
    {
      get { return Item.IsLocked; }
    }

    readonly ILog  m_Log;
    readonly IValidationResultsHelper  m_FiscalRegValidator;
  }
}
