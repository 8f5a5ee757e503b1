using System;
using System.Windows;

namespace LibCsBaseControls.Helpers
{
	public static class TextPastingHelper
	{
		/// <summary>
		/// Тот самый случай когда хочется взять и повернуть реальность в обратную сторону.
		/// Не пытался к конкретному вызову привязать этот обработчик так как нет доступа к дате по неизвестному
		/// типу
		/// </summary>
		/// <param name="E"></param>
		public static void HandleTextPasting(DataObjectPastingEventArgs E)
		{
			Boolean IsText = E.SourceDataObject.GetDataPresent(DataFormats.UnicodeText, true);
			if (!IsText) return;

			String Text = E.SourceDataObject.GetData(DataFormats.UnicodeText) as String;
			var dataObj = new DataObject(DataFormats.Text, Text);
			E.DataObject = dataObj;
		}
	}
}
