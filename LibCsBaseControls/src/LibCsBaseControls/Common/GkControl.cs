/*
 * Base control that, once loaded, registers its instance, finds its nearest IGkScreenControl
 * ancestor in the visual tree and updates hints. On unload it unregisters and drops the screen
 * link. One static logger, shared by all instances, is resolved from the IoC container in the
 * static constructor.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.ComponentModel;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using System;
using Catel.IoC;
using CoreCli.Log;
using CoreCs.Containers;
using Catel.Windows.Controls;

namespace LibCsBaseControls.Common
{


    public class GkControl : RegisterableGkControl, IGkControl
    {
        #region Fields

        private static readonly ILog m_Log;

        #endregion
        #region Constructors

        public GkControl()
            : base()
        {
        }

        public GkControl(IVisualTreeHelper VisualTreeHelper)
            : base(VisualTreeHelper)
        {
        }

        /// <summary>
        /// In design mode the static constructor returns early, leaving m_Log null for every
        /// instance.
        /// </summary>
        static GkControl()
        {
            bool designMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());
            if (designMode)
            {
                return;
            }
            m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Controls.GkControl");
        }

        #endregion

        #region Methods

        protected override void OnLoaded(EventArgs E)
        {
            base.OnLoaded(E);
            // These steps run in OnLoaded because the control is part of a visual tree at that
            // point, which the ancestor search in SetParentScreenControl needs.
            RegisterControlInstance();
            SetParentScreenControl();
            UpdateHints();
            Logs.Debug(m_Log, "Loaded: {0}", GetType());

        }
        protected override void OnUnloaded(EventArgs E)
        {
            base.OnUnloaded(E);
            UnRegisterControlInstance();
            // Clearing the link on unload stops a removed control from keeping a reference to its
            // former screen.
            ParentScreenControl = null;
            Logs.Debug(m_Log, "Unloaded: {0}", GetType());
        }

        protected override void OnDataContextChanged(object Sender, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var dataContext = DataContext;
        }

        private void SetParentScreenControl()
        {
            // If no IGkScreenControl ancestor is found, an error is logged and ParentScreenControl
            // keeps its current value, which is null on first load or after an unload.
            var parentScreenControl = VisualTreeHelper.FindVisualParent<IGkScreenControl>(this);
			if (parentScreenControl == null)
			{
				Logs.Error(m_Log, "SHOULD have parent screen control");
				return;
			}

			ParentScreenControl = parentScreenControl;
            Logs.Debug(m_Log, "ParentScreenControl: {0}, Type: {1}", ParentScreenControl, GetType());
        }

		public IGkControl ParentControl
		{
			get;
			private set;
		}

		public IGkScreenControl ParentScreenControl
		{
			get;
			private set;
		}


		#endregion
    }
}
