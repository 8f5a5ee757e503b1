/*
 * List row view model for one tax section. Its name and percent are exposed as async editors that
 * read the section's Name and TaxPercent and write changes back through SetName and SetTaxPercent.
 * The number is exposed read-only, straight from the section.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Common;
using CoreCs.Values.common.ValueEditor;
using CoreCli.Log;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
	public class TaxListItemViewModel
		: GkViewModelBase
	{
		private readonly ITaxSection m_TaxSection;
		private readonly ILog m_Log;

		public TaxListItemViewModel( ITaxSection TaxSection, IValueEditorFactory ValueEditorFactory, ILog Log )
		{
			Catel.Argument.IsNotNull( "TaxSection",	TaxSection	);
			Catel.Argument.IsNotNull( "Log",				Log					);

			m_TaxSection			=	TaxSection;
			m_Log							=	Log;

			// The factory gets the current value, a setter that writes back into the section and a
			// name for the operation.
			Name			= ValueEditorFactory
									.Create( TaxSection.Name,			(param) => TaxSection.SetName(param)			,	"TaxSection_SetName"			)
									.Async()
									.Build();

			// A nullable double, so an empty percent can be held.
			Percent		= ValueEditorFactory
									.Create( TaxSection.TaxPercent,	(param) => TaxSection.SetTaxPercent(param),	"TaxSection_SetTaxPercent")
									.Async()
									.Build();
		}

		#region Public properties

		/// <summary>
		/// Not wrapped in an editor, so the row cannot change the number.
		/// </summary>
		public CoreCs.Values.common.Value.IValue<Num<CFrTaxSection>> Number
		{
			get
			{
				return m_TaxSection.Number;
			}
		}

		public IValueEditor<string> Name
		{
			get;
			private set;
		}

		public IValueEditor<double?> Percent
		{
			get;
			private set;
		}

		#endregion
	}
}
