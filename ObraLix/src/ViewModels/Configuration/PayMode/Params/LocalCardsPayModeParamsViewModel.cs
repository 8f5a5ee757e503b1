/*
 * Exposes the local-card payment mode's card-group white list and black list as two string
 * editors. Each editor reads its value from ILocalCardsPayModeParams and writes edits back through
 * the matching SetLocalCardsCardGroups setter, with EditorAsyncMode.AsyncCallerThread.
 */
using CoreCli;
using CoreCs.Values.common.ValueEditor;

using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.PayMode.Params {
	public class LocalCardsPayModeParamsViewModel : GkViewModelBase {

		private readonly ILocalCardsPayModeParams m_Params;

		/// <summary>
		/// Both arguments are checked by Catel.Argument.IsNotNull, which throws
		/// ArgumentNullException, before the editors are built.
		/// </summary>
		public LocalCardsPayModeParamsViewModel(ILocalCardsPayModeParams Params, IValueEditorFactory ValueEditorFactory) {
			Catel.Argument.IsNotNull("Params", Params);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			m_Params = Params;

			IValueEditorFactory factory = ValueEditorFactory;

			// The lambdas call through the m_Params field, which refers to the same object as the
			// Params argument.
			CardGroupsWhiteList = factory.Create<string>(m_Params.CardGroupsWhiteList, S => m_Params.SetLocalCardsCardGroupsWhiteList(S), "SetLocalCardsCardGroupsWhiteList")
							         .Async(EditorAsyncMode.AsyncCallerThread)
							         .Build();

			CardGroupsBlackList = factory.Create<string>(m_Params.CardGroupsBlackList, S => m_Params.SetLocalCardsCardGroupsBlackList(S), "SetLocalCardsCardGroupsBlackList")
							         .Async(EditorAsyncMode.AsyncCallerThread)
							         .Build();
		}

		public IValueEditor<string> CardGroupsWhiteList { get; private set; }

		public IValueEditor<string> CardGroupsBlackList { get; private set; }
	}
}
