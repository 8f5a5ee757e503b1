/*
 * Exposes a storno add-info request notification parameter to the view, with no members of its own
 * beyond what the base notification parameter view model provides.
 */
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli.Log;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	/// <summary>
	/// Модель представления параметра уведомления для процесса сторнирования из другого отдела.
	/// </summary>
	public class StornoAddInfoRequestParamViewModel : BaseNotificationParamViewModel<IStornoAddInfoRequestParam>
	{
		#region Ctors region

		/// <summary>
		/// Forwards every argument unchanged to the base constructor, which sets up Params and
		/// Basket.
		/// </summary>
		public StornoAddInfoRequestParamViewModel
		(
			IStornoAddInfoRequestParam Params,
			IGkCommandFactory CommandFactory,
			ILog Log
		)
			: base(Params, CommandFactory, Log)
		{
			if (null == Basket)
				return;
		}

		#endregion
	}
}
