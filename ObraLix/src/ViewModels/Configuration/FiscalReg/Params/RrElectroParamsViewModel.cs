/*
 * Wraps an RrElectro fiscal register parameter model for editing. The constructor checks both
 * inputs and keeps the model. It then asks the factory for one asynchronous editor per nullable
 * integer setting, each seeded with the model's current value and wired to the model's matching
 * setter.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Builders;
using CoreCs.Values.common.Value;
using LibCommonCs.Values.ValueEditor.factories;
using CoreCli;
using Catel;
using ObraLix.Models.Configuration.FiscalReg.Params;


namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
	/// <summary>
	/// ViewModel for the <see cref="RrElectroParams"/> model.
	/// </summary>
	public class RrElectroParamsViewModel : GkViewModelBase
	{
        /// <summary>
        /// The model whose values seed the editors. It is set only in the constructor.
        /// </summary>
        private IRrElectroParams Params { get; set; }

        public IValueEditor<int?> PictureStart { get; private set; }
        public IValueEditor<int?> PictureEnd { get; private set; }
        public IValueEditor<int?> Password { get; private set; }


        public RrElectroParamsViewModel(IRrElectroParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // Catel's Argument.IsNotNull throws when the argument is null, so construction stops
            // before any editor exists.
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            this.Params = Params;

            // The string is the key given to each editor. The lambdas call the constructor
            // argument rather than this property, so they stay bound to the object passed in.
            PictureStart = ValueEditorFactory.Create(Params.PictureStart, (param) => Params.SetPictureStart(param), "RrElectro_SetPictureStart").Async().Build();
            PictureEnd = ValueEditorFactory.Create(Params.PictureEnd, (param) => Params.SetPictureEnd(param), "RrElectro_SetPictureEnd").Async().Build();
            Password = ValueEditorFactory.Create(Params.Password, (param) => Params.SetPassword(param), "RrElectro_SetPassword").Async().Build(); 
        }
	}
}
