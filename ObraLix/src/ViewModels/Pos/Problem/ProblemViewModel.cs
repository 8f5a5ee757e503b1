namespace ObraLix.ViewModels.Pos.Problem
{
	using System;
	using System.Windows.Media.TextFormatting;

	using Catel;
	using Catel.Data;
	using Catel.Logging;
	using Catel.MVVM;

	using CoreCli;
	using CoreCli.Log;

	using CoreCs.BaseTypes;
	using CoreCs.Collections;
	using CoreCs.Collections.impl;
	using CoreCs.Services;
	using CoreCs.Values.common.Value;
	using CoreCs.Values.common.ValueEditor;

	using VelveTo.SalesManager;

	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Fuel;
	using ObraLix.Models.Pos.Shift;
	using ObraLix.Screens.Pos.PumpParams;
	using ObraLix.ViewModels.Commands.factories;
	using ObraLix.ViewModels.Helpers.impl;
	using ObraLix.ViewModels.Pos.Common;

	using LibCsMvvm.Commands;
	using ObraLix.Models.Pos.Problem;
	using ILog = CoreCli.Log.ILog;

	/// <summary>
	/// The problem view model.
	/// </summary>
	public class ProblemViewModel : GkViewModelBase
	{
		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ProblemViewModel"/> class.
		/// </summary>
		/// <param name="Problem">
		/// The problem.
		/// </param>
		/// <param name="GkCommandFactory">
		/// The command factory.
		/// </param>
		/// <param name="ProblemManager">
		/// The problem manager.
		/// </param>
		/// <param name="ValueEditorFactory">
		/// The value editor factory.
		/// </param>
		/// <param name="DispatcherService">
		/// The dispatcher service.
		/// </param>
		/// <param name="Log">
		/// The log.
		/// </param>
		public ProblemViewModel(
			IProblem Problem, 
			IProblemManager ProblemManager, 
			IValueEditorFactory ValueEditorFactory, 
			IGkCommandFactory GkCommandFactory, 
			IDispatcherService DispatcherService, 
			ILog Log)
		{
			m_ProblemManager = ProblemManager;

			Argument.IsNotNull("Log", Log);
			m_Log = CreateLog(Log);

			using (m_Log.TraceRegion("ctor"))
			{
				Argument.IsNotNull("Problem", Problem);
				Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
				Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
				Argument.IsNotNull("ProblemManager", ProblemManager);
				Argument.IsNotNull("DispatcherService", DispatcherService);

				m_Problem = Problem;
				m_DispatcherService = DispatcherService;

				IsConfirmed = ValueEditorFactory.Create(
					Problem.IsConfirmed, 
					SetConfirmed, 
					"Problem_SetConfirmed").Build();
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the IsConfirmed.
		/// </summary>
		public IValueEditor IsConfirmed
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the problemKind.
		/// </summary>
		public IValue<VelveTo.SalesManager.ProblemStatusManager.TProblemKinds> ProblemKind
		{
			get
			{
				return m_Problem.ProblemKind;
			}
		}

		/// <summary>
		/// Gets the problemLevel.
		/// </summary>
		public IValue<VelveTo.SalesManager.ProblemStatusManager.TProblemLevels> ProblemLevel
		{
			get
			{
				return m_Problem.ProblemLevel;
			}
		} 

		/// <summary>
		/// Gets the StartTime.
		/// </summary>
		public IValue<TimeSpan?> StartTime
		{
			get
			{
				return m_Problem.StartTime;
			}
		}

		/// <summary>
		/// Gets the Params.
		/// </summary>
		public IValue<IParams> Params
		{
			get
			{
				return m_Problem.Params;
			}
		}

		/// <summary>
		/// Gets IsPreventShiftClose.
		/// </summary>
		public IValue<bool> IsProblemPreventShiftClose
		{
			get
			{
				return m_Problem.IsProblemPreventShiftClose;
			}
		} 

		/// <summary>
		/// The navigate to problem resolver screen.
		/// </summary>
		public ICommand NavigateToProblemResolverScreen { get; private set; }

		#endregion

		#region Methods

		/// <summary>
		/// The set confirmed.
		/// </summary>
		/// <param name="IsConfirmed">
		/// The is confirmed.
		/// </param>
		/// <returns>
		/// The CoreCli.Result.
		/// </returns>
		private Result SetConfirmed(bool IsConfirmed)
		{
			m_Problem.SetConfirmed(IsConfirmed);
			return Result.OK;
		}

		#endregion

		#region Fields

		private readonly IProblemManager m_ProblemManager;
		private readonly IDispatcherService m_DispatcherService;
		private readonly IProblem m_Problem;

		private readonly ILog m_Log;

		#endregion
	}
}
