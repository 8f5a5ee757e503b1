using System;

namespace VelveTo.SalesManager
{
	/// <summary>
	/// Представляет данные, относящиеся к событию CSalesManagerInterface::BarcodeReadImpossible 
	/// </summary>
	public class BarcodeReadEventArgs : EventArgs
	{
		private string _Barcode;

		/// <summary>
		/// Инициализирует экземпляр класса BarcodeReadEventArgs
		/// </summary>
		/// <param name="Barcode">Штрих-код</param>
		public BarcodeReadEventArgs(string Barcode)
		{
			this.Barcode = Barcode;
		}

		/// <summary>
		/// Штрих-код
		/// </summary>
		public string Barcode
		{
			get
			{
				return _Barcode;
			}
			set
			{
				_Barcode = value;
			}
		}
	}
}
