using System;
using System.Windows;
using Catel;
using VelveTo;
using ObraLix.Models.TheChief;
using GasKitUI.Properties;
namespace GasKitUI.Helpers {
	public class UserPreferences {
		/// <summary>
		/// Задание свойства WindowTop приватного поля
		/// </summary>
		private double m_WindowTop;
		/// <summary>
		/// Задание свойства WindowLeft приватного поля
		/// </summary>
		private double m_WindowLeft;
		/// <summary>
		/// Задание свойства WindowHeight приватного поля
		/// </summary>
		private double m_WindowHeight;
		/// <summary>
		/// Задание свойства WindowWidth приватного поля
		/// </summary>
		private double m_WindowWidth;
		/// <summary>
		/// Задание свойства WindowState приватного поля
		/// </summary>
		private WindowState m_WindowState;
		/// <summary>
		/// Получение свойства WindowTop
		/// </summary>
		public double WindowTop {
			get {
				return m_WindowTop;
			}
			set {
				m_WindowTop = value;
			}
		}
		/// <summary>
		/// Получение свойства WindowLeft
		/// </summary>
		public double WindowLeft {
			get {
				return m_WindowLeft;
			}
			set {
				m_WindowLeft = value;
			}
		}
		/// <summary>
		/// Получение свойства WindowHeight
		/// </summary>
		public double WindowHeight {
			get {
				return m_WindowHeight;
			}
			set {
				m_WindowHeight = value;
			}
		}
		/// <summary>
		/// Получение свойства WindowWidth
		/// </summary>
		public double WindowWidth {
			get {
				return m_WindowWidth;
			}
			set {
				m_WindowWidth = value;
			}
		}
		/// <summary>
		/// Получение свойства WindowState
		/// </summary>
		public WindowState WindowState {
			get {
				return m_WindowState;
			}
			set {
				m_WindowState = value;
			}
		}
		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		public UserPreferences() {
			Load();
			SizeToFit();
			MoveIntoView();
		}
		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		/// <param name="GasKitUiSettings">Настройки</param>
		public UserPreferences(IGasKitUiSettings GasKitUiSettings) {
			Argument.IsNotNull("GasKitUiSettings", GasKitUiSettings);
			Load(GasKitUiSettings);
			SizeToFit();
			MoveIntoView();
		}
		public void SizeToFit() {
			if (m_WindowHeight > SystemParameters.VirtualScreenHeight) {
				m_WindowHeight = SystemParameters.VirtualScreenHeight;
			}
			if (m_WindowWidth > SystemParameters.VirtualScreenWidth) {
				m_WindowWidth = SystemParameters.VirtualScreenWidth;
			}
		}
		public void MoveIntoView() {
			if (m_WindowTop + m_WindowHeight / 2 > SystemParameters.VirtualScreenHeight) {
				m_WindowTop = SystemParameters.VirtualScreenHeight - m_WindowHeight;
			}
			if (m_WindowLeft + m_WindowWidth / 2 > SystemParameters.VirtualScreenWidth) {
				m_WindowLeft = SystemParameters.VirtualScreenWidth - m_WindowWidth;
			}
			if (m_WindowTop < 0) {
				m_WindowTop = 0;
			}
			if (m_WindowLeft < 0) {
				m_WindowLeft = 0;
			}
		}
		/// <summary>
		/// Загружает параметры из настроек
		/// </summary>
		private void Load() {
			try {
				m_WindowTop = Settings.Default.WindowTop;
				m_WindowLeft = Settings.Default.WindowLeft;
				m_WindowHeight = Settings.Default.WindowHeight;
				m_WindowWidth = Settings.Default.WindowWidth;
				m_WindowState = Settings.Default.WindowState;
			} catch (Exception) {
				//Если что-то пошло не так, откатываем значения по умолчанию
				m_WindowTop = 0;
				m_WindowLeft = 0;
				m_WindowHeight = 600;
				m_WindowWidth = 800;
				m_WindowState = WindowState.Normal;
			}
		}
		/// <summary>
		/// Загружает значения настроек GasKitUI из настроек GasKit
		/// </summary>
		/// <param name="GasKitUiSettings">Настройки</param>
		private void Load(IGasKitUiSettings GasKitUiSettings) {
			TWindowParamsCli WindowParams = GasKitUiSettings.GetWindowParams();
			if ((WindowParams.Height == 0) || (WindowParams.Width == 0)) {
				Load();
				Save(GasKitUiSettings);
				return;
			}
			m_WindowTop = WindowParams.Top;
			m_WindowLeft = WindowParams.Left;
			m_WindowHeight = WindowParams.Height;
			m_WindowWidth = WindowParams.Width;

			if (!Enum.IsDefined(typeof(WindowState), WindowParams.WindowState)) {
				m_WindowState = WindowState.Normal;
				return;
			}
			m_WindowState = (WindowState)WindowParams.WindowState;

		}
		/// <summary>
		/// Сохраняет параметры в настройки
		/// </summary>
		public void Save() {
			try {
				if (m_WindowState != WindowState.Maximized) {
					Settings.Default.WindowTop = m_WindowTop;
					Settings.Default.WindowLeft = m_WindowLeft;
					Settings.Default.WindowHeight = m_WindowHeight;
					Settings.Default.WindowWidth = m_WindowWidth;
					Settings.Default.WindowState = m_WindowState;
					Settings.Default.Save();
				}
			} catch (Exception) {
				//Если что-то пошло не так, то так и должно быть и все правильно
			}
		}
		/// <summary>
		/// Сохраняет параметры в настройки
		/// </summary>
		/// <param name="GasKitUiSettings">Настройки</param>
		public void Save(IGasKitUiSettings GasKitUiSettings) {
			if (GasKitUiSettings == null) {
				return;
			}
			//Если окно развернуто, ничего не сохраняется.
			if (m_WindowState == WindowState.Maximized) {
				return;
			}
			TWindowParamsCli WindowParams = new TWindowParamsCli() {
				Top = m_WindowTop,
				Left = m_WindowLeft,
				Height = m_WindowHeight,
				Width = m_WindowWidth,
				WindowState = (int)m_WindowState
			};
			GasKitUiSettings.SetWindowParams(WindowParams);
		}
	}
}
