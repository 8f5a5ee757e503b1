using System;
using System.Linq;
using CoreCli.Log;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Helpers.impl
{
	/// <summary>
	/// Basic class for creating instances of <see cref="ValidationResultsHelper"/>.
	/// </summary>
	/// <typeparam name="TItem">The type to describe results.</typeparam>
	public class ValidationResultHelperFactory<TItem> : IValidationResultHelperFactory<TItem>
	{
		/// <summary>
		/// Backing method to add <see cref="IValidatable" /> items to created instances.
		/// </summary>
		private readonly Action<IValidationResultsHelper, TItem> m_AddValidatableItems;

		/// <summary>
		/// The backing log.
		/// </summary>
		private readonly ILog m_Log;

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="AddValidatableItems">
		///  Method to get <see cref="IValidatable" /> items from a given instance.
		/// </param>
		/// <param name="Log">The log to associate.</param>
		public ValidationResultHelperFactory(Action<IValidationResultsHelper, TItem> AddValidatableItems, ILog Log)
		{
			Catel.Argument.IsNotNull("AddValidatableItems", AddValidatableItems);
			Catel.Argument.IsNotNull("Log", Log);

			this.m_AddValidatableItems = AddValidatableItems;
			this.m_Log = Log;
		}

		/// <summary>
		/// Creates a <see cref="ValidationResultsHelper" /> to associate with the given instance of <typeparamref name="TItem"/>.
		/// </summary>
		/// <param name="Item">
		/// The item from which to extract/generate <see cref="IValidatable" /> instances for validation during
		/// <see cref="ValidationResultsHelper.Validate()" />.
		/// </param>
		/// <returns>A class for indicating validation state/results that is also <see cref="INotifyDataErrorInfo" /> compatible.</returns>
		public IValidationResultsHelper Create(TItem Item)
		{
			var H = new ValidationResultsHelper(m_Log, new IValidatable[0]);
			m_AddValidatableItems(H, Item);
			return H;
		}
	}
}
