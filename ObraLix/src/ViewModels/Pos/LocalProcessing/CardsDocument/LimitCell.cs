/*
 * Adds an editable limit volume to the read-only limit cell. The constructor asks the factory for
 * a volume editor, passing it the current LimitVolume, SetLimitVolume as the write-back, and a
 * mapping that turns each result into a background-level message tagged with a local-processing
 * event.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor.concrete;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Helpers;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument {
	public class LimitCell : LimitReadOnlyCell, ILimitCell {
		/// <summary>
		/// Конструктор.
		/// </summary>
		public LimitCell(IDocLimit Limit, IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory) : base(Limit) {
			Catel.Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
			m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;
			LimitEditor = m_MeasurableEditorWithStatusFactory.Create(LimitVolume,
				SetLimitVolume, Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.LocalProcessingCard_SetLimitVolume, Result), "Limit_SetLimitVolume");
		}

		/// <summary>
		/// An empty measure means no limit, so the limit is cleared with SetUnlimit instead of
		/// being stored as a volume.
		/// </summary>
		private Result SetLimitVolume(MeasureData<IVolume> Param) {
			if(Param.Value.HasValue)
				return m_Limit.SetLimitVolume(Param);
			else
				return m_Limit.SetUnlimit();
		}

		public IVolumeEditor LimitEditor {
			get; private set;
		}

		private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;
	}
}
