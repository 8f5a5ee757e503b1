/*
 * Holds, for display, the card number from a notification that card reading has expired. The
 * number is copied once in the constructor, and only when the base constructor found a basket.
 */
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using Catel;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using CoreCli.Log;
	using ObraLix.Models.Pos.Sales.Notifications.Params;
	using ObraLix.ViewModels.Commands.factories;
	using CoreCs.Values.common.Value;
	#region Import from LibCsFormatting - Formats class

	#endregion
	/// <summary>
	/// Данные об окончании чтения карточки
	/// </summary>
	public class CardReadingExpiredParamViewModel : BaseNotificationParamViewModel<ICardReadingExpiredParam>
	{
		/// <summary>
		/// Without a basket this keeps EditableValue's default contents.
		/// </summary>
		readonly EditableValue<string> m_CardNumber = new EditableValue<string>();

		public CardReadingExpiredParamViewModel(ICardReadingExpiredParam Params,
		                                        IGkCommandFactory CommandFactory, ILog Log)
			: base(Params, CommandFactory, Log)
		{
			if (Basket == null)
			{
				return;
			}

			// This copies the current string once and does not bind to it, so later changes to
			// Params.CardNumber do not appear in CardNumber.
			m_CardNumber.Value = Params.CardNumber.Value;
		}

		public IValue<string> CardNumber
		{
			get { return m_CardNumber; }
		}
	}
}
