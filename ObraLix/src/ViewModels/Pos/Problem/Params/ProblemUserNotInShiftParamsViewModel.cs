/*
 * Shows a user-not-in-shift problem's user name and workplace details. The user name comes from a
 * mapper over the configuration manager's Users collection, whose callback sets UserName. The
 * workplace fields come from InitWorkPlace, which looks up the params' WorkPlaceId in WorkPlaces.
 * The constructor runs that lookup once and subscribes to WorkPlaces changes so the lookup reruns,
 * and OnClosed removes the subscription.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using Catel.Data;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Problem.Params;
using ObraLix.Models.Sys;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
	
public class ProblemUserNotInShiftParamsViewModel : GkViewModelBase
{
	private readonly IProblemUserNotInShiftParams m_ProblemUserNotInShiftParams;
	private readonly IConfigurationInfoManager m_ConfigurationInfoManager;

	private ObservableCollectionItemIdMapper<IUser, CUser> m_UserMapper;

	public ProblemUserNotInShiftParamsViewModel(IProblemUserNotInShiftParams ProblemUserNotInShiftParams, IConfigurationInfoManager ConfigurationInfoManager)
	{
		Catel.Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
		Catel.Argument.IsNotNull("ProblemUserNotInShiftParams", ProblemUserNotInShiftParams);
		m_ProblemUserNotInShiftParams = ProblemUserNotInShiftParams;
		m_ConfigurationInfoManager = ConfigurationInfoManager;
		m_UserMapper =
			new ObservableCollectionItemIdMapper<IUser, CUser> (
				ProblemUserNotInShiftParams.UserId.Value,
				NullUser.Instance,
				(User) => { UserName = User.DisplayLoginName; }, 
				m_ConfigurationInfoManager.Users
			);
		RegisterDisposable(m_UserMapper);

		// Subscribing to the manager's collection keeps this view model reachable from it until
		// OnClosed unsubscribes.
		m_ConfigurationInfoManager.WorkPlaces.CollectionChanged += WorkPlacesChanged;
		InitWorkPlace();
	}
		
	public IValue<string> UserName
	{
		get { return GetValue<IValue<string>>(UserNameProperty); }
		private set { SetValue(UserNameProperty, value); }
	}
	public static readonly PropertyData UserNameProperty = RegisterProperty("UserName", typeof(IValue<string>));
	
	public string WorkPlaceModuleName
	{
		get { return GetValue<string>(WorkPlaceModuleNameProperty); }
		private set { SetValue(WorkPlaceModuleNameProperty, value); }
	}
	public static readonly PropertyData WorkPlaceModuleNameProperty = RegisterProperty("WorkPlaceModuleName", typeof(string));

	public string WorkPlaceUserComment
	{
		get { return GetValue<string>(WorkPlaceUserCommentProperty); }
		private set { SetValue(WorkPlaceUserCommentProperty, value); }
	}
	public static readonly PropertyData WorkPlaceUserCommentProperty = RegisterProperty("WorkPlaceUserComment", typeof(string));
	
	/// <summary>
	/// Reruns the full lookup on any collection change, whatever the change action.
	/// </summary>
	void WorkPlacesChanged(
		Object Sender,
		NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
	{
		InitWorkPlace();
	}
	
	protected override void OnClosed(bool? Result)
	{
		m_ConfigurationInfoManager.WorkPlaces.CollectionChanged -= WorkPlacesChanged;
		base.OnClosed(Result);
	}
	
	private void InitWorkPlace()
	{
		IWorkPlaceInfo WorkPlaceInfo =
			m_ConfigurationInfoManager.WorkPlaces.FirstOrDefault(Item => Item.Id == m_ProblemUserNotInShiftParams.WorkPlaceId.Value);
		// When no workplace matches, the previous module name and comment stay unchanged. If
		// several workplaces share the id, the first match wins.
		if (WorkPlaceInfo != null)
		{
			WorkPlaceModuleName = WorkPlaceInfo.ModuleName;
			WorkPlaceUserComment = WorkPlaceInfo.UserComment;
		}
	}
}

}
