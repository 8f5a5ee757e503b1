/*
 * Shows the bar codes of the selected goods description item in a popup and offers an asynchronous
 * command to remove one. The command turns the bar-code string into a RemoveBarCodeCommandData
 * holding that string and the item. It then runs OnRemoveBarCodeExecute and reports the result as
 * a blocking status message.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods
{
	using System.Collections.ObjectModel;
	using System.Windows.Input;
	using Catel;
	using LibCommonCs.Values.ValueEditor.factories; 	
	using CoreCs.Values.common.ValueEditor;
	using LibCsMvvm;
	using LibCsMvvm.Commands;
	using ObraLix.Services.GkStatus;
	using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
	using ObraLix.ViewModels.Commands.factories;
	using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods.Data;
	using CoreCli;
	using CoreCli.Log;
	using CoreCs.Values.common.Value;

	public class BarCodesPopupControlViewModel : GkPopupContentViewModelBase
	{
		#region Const, Data
		private readonly GoodsDescriptionDocumentItemData m_SelectedData;

		readonly ILog m_Log;
		#endregion
		//------------------------------------------------------------------------------
		public BarCodesPopupControlViewModel(GoodsDescriptionDocumentItemData SelectedData, IGkCommandFactory GkCommandFactory, ILog Log)
			:base( GkCommandFactory, Log )
		{
			Argument.IsNotNull("SelectedData", SelectedData);
			Argument.IsNotNull("Log", Log);

			m_SelectedData=SelectedData;
			m_Log=Log;

			// The status message is tagged GkEvents.GoodsCatalog_RemoveBarCode with
			// SeverityLevels.Blocking, and the command is registered with the base class.
			RegisterCommand(RemoveBarCode= GkCommandFactory.CreateAsyncCommand<string, RemoveBarCodeCommandData>(BarCode=>new RemoveBarCodeCommandData(BarCode, m_SelectedData.DescriptionDocumentItem),
					OnRemoveBarCodeExecute, "RemoveGoodsBarCode")
				.WithStatus(Result =>new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GoodsCatalog_RemoveBarCode, Result))
			.Build());
		}

		#region Properties

		/// <summary>
		/// Reads the item's BarCodes on every get, so it follows the DescriptionDocumentItem
		/// currently held by the selected data.
		/// </summary>
		public ObservableCollection<IValidatableValue<string>> BarCodes{ get { return m_SelectedData.DescriptionDocumentItem.BarCodes; } }

		#endregion
		//------------------------------------------------------------------------------
		#region Utils

		public ICommand<string> RemoveBarCode { get; private set; }
		Result OnRemoveBarCodeExecute(RemoveBarCodeCommandData Data)
		{
			// If the item was null when the command data was built, a warning is logged and
			// Result.Fail is returned instead of throwing.
			if(Data.Good == null)
			{
				Logs.Warning(m_Log, "OnRemoveBarCodeExecute(): Data.Good == null");
				return Result.Fail;
			}

			return Data.Good.RemoveBarCode(Data.BarCode);
		}

		#endregion
		#region By product type programmer OK T4Snippets. Class RemoveBarCodeCommandData

		/// <summary>
		/// Pairs the bar code with the goods item captured when the command parameter was
		/// converted.
		/// </summary>
		private struct RemoveBarCodeCommandData
		{
			public string BarCode{get;private set;}
			public IGood Good{get;private set;}

			public RemoveBarCodeCommandData(string BarCode, IGood Good) : this()
			{
				this.BarCode=BarCode;
				this.Good=Good;
			}
		}

		#endregion
	}
}
