/*
 * Resolves a user workplace's workplace id to a workplace from the workplace configurator. Each
 * time a workplace is resolved, it resolves that workplace's module id to a module and publishes
 * the module's UserComment as ModuleComment. NullWorkPlace.Instance and NullModule.Instance are
 * given to the mappers as fallbacks. Dispose releases both mappers.
 */
using System;
using Catel;
using Catel.Data;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Configuration.WorkPlace;

namespace ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces
{
	public class UserWorkPlaceHelper : ModelBase, IDisposable
	{
		private readonly IUserWorkPlace m_UserWorkPlace;
		private readonly IModuleConfigurator m_ModuleConfigurator;

		public static readonly PropertyData ModuleCommentProperty = RegisterProperty( "ModuleComment", typeof(IValue<string>), null, null, true, true, true );
		private readonly IWorkPlaceConfigurator m_WorkPlaceConfigurator;
		private readonly ObservableCollectionItemIdMapper<IWorkPlace, CWorkPlace> m_WorkPlaceMapper;
		private ObservableCollectionItemIdMapper<IModule, CModule> m_ModuleMapper;


		public UserWorkPlaceHelper( IUserWorkPlace UserWorkPlace, IModuleConfigurator ModuleConfigurator, IWorkPlaceConfigurator WorkPlaceConfigurator )
		{
			Argument.IsNotNull( "WorkPlaceConfigurator", WorkPlaceConfigurator );
			Argument.IsNotNull( "ModuleConfigurator", ModuleConfigurator );
			Argument.IsNotNull( "UserWorkPlace", UserWorkPlace );
			
			m_UserWorkPlace = UserWorkPlace;
			m_ModuleConfigurator = ModuleConfigurator;
			m_WorkPlaceConfigurator = WorkPlaceConfigurator;

			m_WorkPlaceMapper = new ObservableCollectionItemIdMapper<IWorkPlace, CWorkPlace>(
				m_UserWorkPlace.WorkPlaceId, NullWorkPlace.Instance, WorkPlaceSetter, m_WorkPlaceConfigurator.Items );

			// An invalid workplace id marks the default workplace. This is computed once here.
			IsDefaultWorkPlace = !m_UserWorkPlace.WorkPlaceId.IsValid;
		}

		private void WorkPlaceSetter( IWorkPlace WorkPlace )
		{
			// The previous module mapper is disposed first, so only the mapper for the current
			// workplace writes ModuleComment.
			if( m_ModuleMapper != null )
				m_ModuleMapper.Dispose();
			m_ModuleMapper = new ObservableCollectionItemIdMapper<IModule, CModule>(
				WorkPlace.ModuleId, NullModule.Instance, Module => ModuleComment = Module.UserComment, m_ModuleConfigurator.Items );
		}

		public IValue<string> ModuleComment
		{
			get { return GetValue<IValue<string>>( ModuleCommentProperty ); }
			private set { SetValue( ModuleCommentProperty, value ); }
		}

		public bool IsDefaultWorkPlace { get; private set; }

		public void Dispose()
		{
			// m_ModuleMapper stays null if WorkPlaceSetter was never called, hence the check.
			m_WorkPlaceMapper.Dispose();
			if( m_ModuleMapper != null )
				m_ModuleMapper.Dispose();
		}
	}
}
