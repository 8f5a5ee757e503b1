using System;
using Catel;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    /// <summary>
    /// Класс моделей вью заголовка окна редактирования приемного/расходного документа.
    /// </summary>
    /// <typeparam name="TDocument"> Тип документа. </typeparam>
    /// <typeparam name="TItem"> Тип элемента документа. </typeparam>
    public abstract class GoodDocumentEditorScreenTitleViewModel<TDocument, TItem> : GkViewModelBase
        where TDocument : class, IGoodDocument<TItem> where TItem : class, IGoodDocumentItem
    {
        #region Fields

        /// <summary>
        /// Окно редактирования приемного/расходного документа.
        /// </summary>
        private readonly IGoodDocumentEditorScreen<TDocument, TItem> m_Screen;

        /// <summary>
        /// Дата документа.
        /// </summary>
        private IValue<DateTime?> m_Date;
        /// <summary>
        /// Номер документа.
        /// </summary>
        private IValue<string> m_DocNumber;
        /// <summary>
        /// Кому.
        /// </summary>
        private IValue<string> m_Destination;
        /// <summary>
        /// От кого.
        /// </summary>
        private IValue<string> m_Origin;
        #endregion

        #region Constructors

        /// <summary>
        /// Модель вью заголовка окна редактирования приемного/расходного документа.
        /// </summary>
        /// <param name="Title"> Заголовок окна редактирования приемного/расходного документа. </param>
        public GoodDocumentEditorScreenTitleViewModel(IGoodDocumentEditorScreenTitle<TDocument, TItem> Title)
        {
            Argument.IsNotNull("Title", Title);

            m_Screen = Title.Screen;

            m_Screen.Document.ValueChanged += DocumentOnValueChanged;
            TitleBase = (UiScreens)m_Screen.ScreenType;
        }

        #endregion

        #region Methods

        protected override System.Threading.Tasks.Task Initialize()
        {
            SetProperties(m_Screen.Document.Value);
            return base.Initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Дата документа.
        /// </summary>
        public IValue<DateTime?> Date
        {
            get { return m_Date; }
            protected set
            {
                m_Date = value;
                RaisePropertyChanged("Date");
            }
        }

        /// <summary>
        /// Номер документа.
        /// </summary>
        public IValue<string> DocNumber
        {
            get { return m_DocNumber; }
            protected set
            {
                m_DocNumber = value;
                RaisePropertyChanged("DocNumber");
            }
        }

        /// <summary>
        /// Кому(если спиcывание или перемещение) или от кого(если приемка).
        /// </summary>
        public IValue<string> Destination
        {
            get { return m_Destination; }
            protected set
            {
                m_Destination = value;
                RaisePropertyChanged("Destination");
            }
        }

        public IValue<string> Origin
        {
            get { return m_Origin; }
            protected set
            {
                m_Origin = value;
                RaisePropertyChanged("Origin");
            }
        }

        /// <summary>
        /// Базовый тип открытой вкладки.
        /// </summary>
        public UiScreens TitleBase { get; private set; }
        #endregion

        #region Methods

        /// <summary>
        /// Задает значение полям модели вью заголовка окна редактирования приемного/расходного документа при
        /// при изменении документа.
        /// </summary>
        private void DocumentOnValueChanged(object Sender, EventArgs EventArgs)
        {
            SetProperties(m_Screen.Document.Value);
        }

        /// <summary>
        /// Задает значения полям модели вью заголовка окна редактирования приемного/расходного документа.
        /// </summary>
        /// <param name="Document"> Приемный/расходный документ. </param>
        private void SetProperties(TDocument Document)
        {
            if (Document == null)
            {
                ClearProperties();
            }
            else
            {

                DocNumber = Document.OfficeNumber;
                Date = Document.CreationTime;
            }

            OnSetDocument(Document);
        }

        /// <summary>
        /// Действие по установки документа.
        /// </summary>
        /// <param name="Document"> Приемный/расходный документ. </param>
        protected virtual void OnSetDocument(TDocument Document) { }

        /// <summary>
        /// Очищает поля модели представление заголовка окна редактирования приемного/расходного документа.
        /// </summary>
        private void ClearProperties()
        {
            Date = null;
            Destination = null;
            Origin = null;
            DocNumber = null;
        }
        #endregion

        protected override void OnClosing()
        {
            m_Screen.Document.ValueChanged -= DocumentOnValueChanged;

            base.OnClosing();
        }

        #region Enums

        /// <summary>
        /// Перечисление типов узлов.
        /// </summary>
        protected enum NodeType
        {
            /// <summary>
            /// Узел не определен.
            /// </summary>
            None,

            /// <summary>
            /// Склад конечный.
            /// </summary>
            Destination,

            /// <summary>
            /// Склад начальный.
            /// </summary>
            Origin,
        }
        #endregion
    }
}
