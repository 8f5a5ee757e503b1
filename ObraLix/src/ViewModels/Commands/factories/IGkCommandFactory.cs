/*
 * Factory for the command builders: sync commands taking a parameter, async commands whose data
 * comes from a factory delegate or directly from Execute's argument, and navigation commands built
 * from a path. The controller variant also sets and resets the screen navigation service.
 */
using CoreCli;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCsServices.ScreenNavigation;
using System;
using MessageBoxType = ObraLix.ViewModels.Sys.MessageBoxType;

namespace ObraLix.ViewModels.Commands.factories
{
    public interface IGkCommandFactory: ICommandFactoryBase<IGkCommandBuilder, IGkAsyncCommandBuilder>
    {
                ICommandFactory  CommandFactory {get; }

        IGkCommandBuilder      <TParam>                 CreateCommand     <TParam>(Func<TParam, Result> Execute    , String Tag = null);

        IGkAsyncCommandBuilder <TParamData         >    CreateAsyncCommand<TParamData>(Func<TParamData> DataFactory, Func<TParamData, Result> Execute, String Tag = null);
        /// <summary>
        /// DataFactory takes a TParam and returns the TParamData that Execute takes, so TParam is
        /// inferred from DataFactory.
        /// </summary>
        IGkAsyncCommandBuilder <TParam   , TParamData>  CreateAsyncCommand<TParam, TParamData>(Func<TParam, TParamData> DataFactory, Func<TParamData, Result>   Execute, String Tag);
        /// <summary>
        /// With no data factory, the parameter type and the data type are both TParamData.
        /// </summary>
        IGkAsyncCommandBuilder <TParamData, TParamData> CreateAsyncCommand<TParamData>(Func<TParamData, Result>         Execute, String Tag);


        ICommand CreateNavigationCommand(String Path);
    }

    public interface IGkCommandFactoryController: IGkCommandFactory
    {
        void SetScreenNavigationService(IScreenNavigationService ScreenNavigationService);
        void ResetScreenNavigationService();
    }
}
