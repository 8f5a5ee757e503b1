/*
 * Presents one IShiftData as a row in the shift list. It exposes the shift's open time and
 * operator names, plus an editor for its selection flag.
 */
using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Pos.Common;

namespace ObraLix.ViewModels.Pos.GkdDataTransmit
{
    public class ShiftListItemViewModel : GkViewModelBase
    {
        readonly ILog m_Log;
        readonly IShiftData m_ShiftData;

        public ShiftListItemViewModel(IShiftData ShiftData, IValueEditorFactory ValueEditorFactory, ILog Log)
        {
            Catel.Argument.IsNotNull("Log", Log);
            Catel.Argument.IsNotNull("ShiftData", ShiftData);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            m_Log       = CreateLog(Log);
            m_ShiftData = ShiftData;
            // The editor shows ShiftData.IsSelected and writes changes back through SetIsSelected,
            // so ticking a row changes the same flag GkdDataTransmitViewModel filters its selected
            // shifts on.
            IsSelected = ValueEditorFactory.Create(ShiftData.IsSelected, SetIsSelected, "ShiftData_SetIsSelected").Build();
        }

        /// <summary>
        /// Always reports success; the actual change is made on the shift data.
        /// </summary>
        private Result SetIsSelected(bool IsSelected)
        {
            m_ShiftData.SetIsSelected(IsSelected);
            return Results.s_Common_Success;
        }
        
        public IValueEditor                         IsSelected       { get; private set; }

        #region Properties

        public IValue<DateTime?> OpenTime
        {
            get { return m_ShiftData.OpenTime; }
        }

        public ObservableCollection<IValue<string>> ShiftOperators
        {
            get { return m_ShiftData.DisplayNames; }
        }
        #endregion Properties
    }
}
