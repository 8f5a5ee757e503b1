/*
 * Keeps the list of report templates available to the workplace and rebuilds it from the module
 * configuration each time that configuration raises ConfigUpdated. The constructor subscribes to
 * that event but does not build the list, so it stays empty until the first update arrives. Each
 * rebuild clears the list, refills it from the native config only if the config is ready, and then
 * raises AvailableReportsLisChanged. Callers read the templates by count and index. Dispose() and
 * the finalizer both unsubscribe from the configuration event.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using CoreCli.Log;

using VelveTo.Authorization;

namespace VelveTo.SalesManager.ReportManager.impl
{
    unsafe internal partial class CSalesReportManagerCli : IGkSalesReportManager, IDisposable
    {
        #region Fields
        private IGkLog m_Log;
        /// <summary>
        /// Rebuilt in full on every config update; it is empty until then.
        /// </summary>
        private System.Collections.Generic.IList<IGkReportTemplate> m_Templates;
        private IGkModuleConfiguration m_ModuleConfiguration;
        #endregion

        #region Events
        public virtual event EventHandler AvailableReportsLisChanged;

        protected virtual void raise_AvailableReportsLisChanged(object Sender, EventArgs Args)
        {
            EventHandler handler = AvailableReportsLisChanged;
            if(handler != null)
            {
                handler(Sender, Args);
            }
        }
        #endregion

        #region Public methods
        public CSalesReportManagerCli(IGkModuleConfiguration ModuleConfiguration, IGkLog Log)
        {
            m_Log = Log;
            m_ModuleConfiguration = ModuleConfiguration;
            m_Templates = new System.Collections.Generic.List<IGkReportTemplate>();
            // Subscribing here means the configuration holds a reference back to this manager
            // until OnDispose or OnFinalize removes it.
            ModuleConfiguration.ConfigUpdated += OnConfigUpdatedHandler;
        }

        public virtual uint GetReportsTemplatesCount()
        {
            // Can be 0, both before the first config update and after an update that arrives while
            // the config is not ready.
            return (uint) m_Templates.Count;
        }

        public virtual IGkReportTemplate GetReportTemplateByIndex(uint Index)
        {
            // Out-of-range indexes are logged and answered with null rather than an exception;
            // with 3 templates, Index 3 gives a warning and null.
            if(Index >= m_Templates.Count)
            {
                m_Log.Warning("Requested index out of range: {0} from {1}", Index, m_Templates.Count);
                return null;
            }

            // The cast is in range because Index is below Count, which is an int.
            return m_Templates[(int)Index];
        }
		#endregion
		
		#region Protected methods
        #endregion

        #region Private methods
        ~CSalesReportManagerCli()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                OnDispose();
            }
            else
            {
                OnFinalize();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void OnDispose()
        {
            // Removes the handler, so later config updates no longer rebuild the list.
            m_ModuleConfiguration.ConfigUpdated -= OnConfigUpdatedHandler;
        }

        private void OnFinalize()
        {
            m_ModuleConfiguration.ConfigUpdated -= OnConfigUpdatedHandler;
        }

        private void OnConfigUpdatedHandler(object Sender, EventArgs Args)
        {
            m_Log.Debug("Config update received");
            UpdateData();
        }

        // Reads the report forms of the workplace configuration into the templates list.
        private void UpdateData()
        {
            // Clearing first means a config that is not ready leaves the list empty rather than
            // stale.
            m_Templates.Clear();
            if (m_ModuleConfiguration.IsConfigReady())
            {
                Selsavio.Cfg.CConfigWorkPlace* Config = m_ModuleConfiguration.GetConfig();
                // Every field of a template is read by position 0..Count-1 from the native
                // workplace config.
                uint Count = Module1.ConfigWorkPlaceGetReportFormsCount(Config);
                for (uint Index = 0; Index < Count; Index++)
                {
                    // Each native text is copied into a new managed string, and the period and
                    // range kinds are cast straight to the managed enums.
                    m_Templates.Add(new CReportTemplateCli(
                        new string(Module1.ConfigWorkPlaceGetReportFormCaption(Config, Index)),
                        new string(Module1.ConfigWorkPlaceGetReportFormName(Config, Index)),
                        new string(Module1.ConfigWorkPlaceGetReportFormClass(Config, Index)),
                        (ReportPeriodKinds)Module1.ConfigWorkPlaceGetReportFormPeriodKind(Config, Index),
                        (ReportRangeKinds)Module1.ConfigWorkPlaceGetReportFormRangeKind(Config, Index),
                        new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm>(Module1.ConfigWorkPlaceGetReportFormId(Config, Index)),
                        Module1.ConfigWorkPlaceGetReportFormIsShowOnMainScreen(Config, Index),
                        Module1.ConfigWorkPlaceGetReportFormSortingPriority(Config, Index)));
                }
            }
            // Raised after every rebuild, including one that left the list empty.
            OnAvailableReportsLisChanged();
        }

        private void OnAvailableReportsLisChanged()
        {
            raise_AvailableReportsLisChanged(this, EventArgs.Empty);
        }
        #endregion
    }
}
