/*
 * Exposes two boolean settings of an IAtolDto9Params object as editors. Each editor is built by
 * the value editor factory from the current value and a setter that writes back through
 * SetIsZBuffer or SetNoCut, and is marked Async. Both editors are created once in the constructor
 * and never replaced.
 */
using ObraLix.Models.Configuration.FiscalReg.Params;
using ObraLix.Models.Common;
using CoreCs.Values.common.ValueEditor;

namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
	public class AtolDto9ParamsViewModel
		: GkViewModelBase
	{
		public AtolDto9ParamsViewModel( IAtolDto9Params Params, IValueEditorFactory ValueEditorFactory )
		{
			Catel.Argument.IsNotNull( "Params",							Params );
			Catel.Argument.IsNotNull( "ValueEditorFactory",	ValueEditorFactory );

			// Kept only as a private reference; the UI works with the editors below.
			this.Params												=	Params;

			IsZBuffer	= ValueEditorFactory
										.Create( Params.IsZBuffer,	(param) => Params.SetIsZBuffer(param), "AtolDto9_SetIsZBuffer" )
										.Async()
										.Build();

			// Same pattern as IsZBuffer; the string names the set operation.
			NoCut			=	ValueEditorFactory
										.Create( Params.NoCut,		(param) => Params.SetNoCut(param)	, "AtolDto9_SetNoCut"	)
										.Async()
										.Build();
		}

		#region Private Properties

		// General parameters
		private IAtolDto9Params Params
		{
			get;
			set;
		}

		#endregion

		#region Public Properties

		public IValueEditor<bool?> IsZBuffer
		{
			get;
			private set;
		}

		public IValueEditor<bool?> NoCut
		{
			get;
			private set;
		}

		#endregion
	}
}
