using System.Collections.Generic;
using CoreCs.Values.common.Value;
using Catel.Data;
using LibCommonCs.Observable;
using ObservableObject = LibCommonCs.Observable.ObservableObject;

namespace ObraLix.Models.Configuration.PayMode
{
	public abstract class ParamsBase: ObservableObject, IParams
	{
		#region Методы

		/// <summary>
		/// Выдаёт валидаторы
		/// </summary>
		/// <returns>Валидаторы</returns>
		public abstract IEnumerable<IValidatable>
			GetValidators();

		#endregion

		#region Конструкторы, Деструкторы, Финализаторы

		/// <summary>
		/// Конструктор
		/// </summary>
		protected ParamsBase()
		{
			CanRunCheckParams = true;
		}

		#endregion

		#region Поля

		/// <summary>
		/// Можно ли запускать непрерывную проверку параметров
		/// </summary>
		private bool m_CanRunCheckParams;

		#endregion

		#region Свойства

		/// <summary>
		/// Можно ли запускать непрерывную проверку параметров
		/// </summary>
		public bool CanRunCheckParams
		{
			get
			{
				return m_CanRunCheckParams;
			}
			set
			{
				m_CanRunCheckParams = value;
				RaisePropertyChanged(() => CanRunCheckParams);
			}
		}

		/// <summary>
		/// Выдаёт валидаторы для вкладки "Общие параметры"
		/// </summary>
		/// <returns>Валидаторы для вкладки "Общие параметры"</returns>
		public virtual IEnumerable<IValidatable> 
			GetValidatorsForGeneralTab()
		{
			return m_Validators;
		}

		/// <summary>
		/// Валидаторы
		/// </summary>
		private static readonly IValidatable[] m_Validators = new 
			IValidatable[0];

		#endregion
	}
}
