/*
 * Presents one sound trigger to the view: whether it is enabled, which sound file it plays and,
 * read-only, what kind of trigger it is. The enabled flag and the file choice are built with
 * EditorAsyncMode.AsyncCallerThread and write back through the ISoundTrigger setters. The file
 * choice is a collection view over the trigger's allowed file names, with its selection bound to
 * SoundFileName.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;

using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Configuration.User;

namespace ObraLix.ViewModels.Configuration.User {
	/// <summary>Модель - Тригер проигрывания аудио файла.</summary>
	public class SoundTriggerViewModel : GkViewModelBase {
		private ILog m_Log;

		public SoundTriggerViewModel(ISoundTrigger SoundTrigger, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, ILog Log) {
			Catel.Argument.IsNotNull("SoundTrigger", SoundTrigger);
			Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
			Catel.Argument.IsNotNull("Log", Log);

			// The field keeps the result of the base class's CreateLog, not the injected log
			// itself.
			m_Log = CreateLog(Log);

			m_SoundTrigger = SoundTrigger;

			IsEnabled = ValueEditorFactory.Create<bool?>(SoundTrigger.IsEnabled, SoundTrigger.SetIsEnabled, "SoundTrigger_SetIsEnabled")
						          .Async(EditorAsyncMode.AsyncCallerThread)
						          .Build();

			// Items and selection are both strings, so the mapping P => P passes each file name
			// through unchanged.
			SoundFileNames = AsyncItemsCollectionViewFactory.Create<string, string>(SoundTrigger.AppropriateSoundFileNames, SoundTrigger.SoundFileName, P => P, param => SoundTrigger.SetSoundFileName(param), "SoundTrigger_SetSoundFileName")
									    .Async(EditorAsyncMode.AsyncCallerThread)
									    .Build();
		}

		/// <summary>
		/// Forwards the model's own value object, so the view sees its updates without going
		/// through an editor.
		/// </summary>
		public IValue<VelveTo.Configurator.TSoundEffects?> SoundTriggerType { 
			get {
				return m_SoundTrigger.SoundTriggerType;
			}
		}
		
		public IValueEditor<bool?> IsEnabled { get; private set; }

		public IItemsCollectionView<string> SoundFileNames { get; private set; }

		private readonly ISoundTrigger m_SoundTrigger;
	}
}
