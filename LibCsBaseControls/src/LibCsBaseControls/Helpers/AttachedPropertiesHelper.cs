using System;
using System.Windows;

namespace LibCsBaseControls.Helpers
{
    public static class AttachedPropertiesHelper
    {
        /// <summary>
        /// Обрабатывает событие загрузки элемента.
        /// </summary>
        /// <typeparam name="T">Тип обрабатываемого <see cref="FrameworkElement" />.</typeparam>
        /// <param name="Element">Элемент, событие загрузки которого обрабатывается.</param>
        /// <param name="OnLoaded">Обработчик событий загрузки.</param>
        /// <param name="IfLoaded">Действие, выполняемое, если элемент уже загружен.</param>
        public static void HandleLoadedEvent<T>(this T Element, RoutedEventHandler OnLoaded, Action<T> IfLoaded = null)
            where T : FrameworkElement
        {
            if (Element.IsLoaded && (IfLoaded != null))
            {
                IfLoaded(Element);
            }

            Element.RemoveHandler(FrameworkElement.LoadedEvent, OnLoaded);
            Element.AddHandler(FrameworkElement.LoadedEvent, OnLoaded);
        }

        /// <summary>
        /// Обрабатывает событие выгрузки элемента
        /// </summary>
        /// <typeparam name="T">Тип обрабатываемого <see cref="FrameworkElement" /></typeparam>
        /// <param name="Element">Элемент, событие выгрузки которого обрабатывается</param>
        /// <param name="OnUnLoaded">Обработчик события выгрузки</param>
        public static void HandleUnloadedEvent<T>(T Element, RoutedEventHandler OnUnLoaded) where T : FrameworkElement
        {
            Element.RemoveHandler(FrameworkElement.UnloadedEvent, OnUnLoaded);
            Element.AddHandler(FrameworkElement.UnloadedEvent, OnUnLoaded);
        }

        /// <summary>
        /// Обрабатывает события загрузки и выгрузки элемента
        /// </summary>
        /// <typeparam name="T">Тип обрабатываемого <see cref="FrameworkElement" /></typeparam>
        /// <param name="Element">Элемент, события загрузки и выгрузки которого обрабатываются</param>
        /// <param name="OnLoaded">Обработчик события загрузки</param>
        /// <param name="OnUnLoaded">Обработчик события выгрузки</param>
        /// <param name="IfLoaded">Действие, выполняемое, если элемент уже загружен.</param>
        public static void HandleElementEvents<T>(this T Element, RoutedEventHandler OnLoaded, RoutedEventHandler OnUnLoaded, Action<T> IfLoaded = null)
            where T : FrameworkElement
        {
            HandleLoadedEvent(Element, OnLoaded, IfLoaded);
            HandleUnloadedEvent(Element, OnUnLoaded);
        }
    }
}
