/*
 * Creates command builders that share one dispatcher, async executor factory and log, all of which
 * the base constructor checks for null before storing. Each Create method returns a new builder
 * and hands it these shared services; only the async builders also get the executor factory. Three
 * kinds of async command are offered: one with a parameterless data factory, one that maps the
 * command parameter to data, and one where the parameter itself is the data.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using LibCsMvvm.Commands.impl;


namespace LibCsMvvm.Commands
{


////*****************************************************************************
/// Singleton.
////*****************************************************************************
[ExcludeFromCodeCoverage]
public class CommandFactory : CommandFactoryBase<ICommandBuilder, IAsyncCommandBuilder>, ICommandFactory
{
  /// <summary>
  /// Passes every dependency to the base, which throws if any of them is null, so a factory never
  /// holds a missing service.
  /// </summary>
  public CommandFactory(IDispatcherService DispatcherService, IAsyncExecutorFactory AsyncExecutorFactory,
                        ILog Log)
    : base(DispatcherService, AsyncExecutorFactory, Log)
  {
  }

  public override ICommandBuilder CreateCommand(System.Func<Result> Execute, string Tag)
  {
    return new CommandBuilder(Execute, Tag, DispatcherService, Log);
  }

  /// <summary>
  /// Unlike CreateCommand, this also passes the executor factory to the builder.
  /// </summary>
  public override IAsyncCommandBuilder CreateAsyncCommand(System.Func<Result> Execute, string Tag)
  {
    return new AsyncCommandBuilder(Execute, Tag, DispatcherService, AsyncExecutorFactory, Log);
  }

  public ICommandBuilder<TParam> CreateCommand<TParam>(Func<TParam, Result> Execute, string Tag)
  {
    return new CommandBuilder<TParam>(Execute, Tag, DispatcherService, Log);
  }

  /// <summary>
  /// DataFactory takes no argument here; note that this builder's constructor takes DataFactory
  /// after the services, not after Execute as in the two-type overload.
  /// </summary>
  public IAsyncCommandBuilder<TParamData> CreateAsyncCommand<TParamData>(System.Func<TParamData> DataFactory,
                                                                         System.Func<TParamData, Result> Execute,
                                                                         string Tag)
  {
    return new AsyncCommandBuilder<TParamData>(Execute, Tag, DispatcherService, AsyncExecutorFactory,
                                               DataFactory, Log);
  }

  /// <summary>
  /// DataFactory turns the command parameter of type TParam into the TParamData value that Execute
  /// receives.
  /// </summary>
  public IAsyncCommandBuilder<TParam, TParamData> CreateAsyncCommand<TParam, TParamData>(System.Func<TParam, TParamData>
                                                                                         DataFactory,
                                                                                         System.Func<TParamData, Result> Execute,
                                                                                         string Tag)
  {
    return new AsyncCommandBuilder<TParam, TParamData>(Execute, DataFactory, Tag, DispatcherService,
      AsyncExecutorFactory, Log);
  }

  /// <summary>
  /// Parameter and data are the same type, so ParamToData serves as the factory and Execute gets
  /// the parameter unchanged.
  /// </summary>
  public IAsyncCommandBuilder<TParamData, TParamData> CreateAsyncCommand<TParamData>(System.Func<TParamData,
                                                                                     Result> Execute, string Tag)
  {
    return new AsyncCommandBuilder<TParamData, TParamData>(Execute, ParamToData, Tag, DispatcherService, AsyncExecutorFactory, Log);
  }

  /// <summary>
  /// Identity mapping used as the data factory, for example an int parameter 5 becomes data 5.
  /// </summary>
  protected static T ParamToData<T>(T Param)
  {
    return Param;
  }
}


}    // namespace
