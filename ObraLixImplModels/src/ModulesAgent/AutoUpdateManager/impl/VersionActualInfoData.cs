namespace ObraLixImpl.Models.ModulesAgent.AutoUpdateManager.impl
{
    using System;

    using Catel;

    using CoreCs.Values.common.Value;

    using VelveTo.ModulesAgent;

    using ObraLix.Models.ModulesAgent.AutoUpdateManager;

    /// <summary>
    /// Defines the <see cref="VersionActualInfoData" />
    /// </summary>
    public class VersionActualInfoData : IVersionActualInfoData
    {
        #region Properties Property Methods

        /// <summary>
        /// the backing field for <see cref="Description" />
        /// </summary>
        private readonly UpdatableValue<string> m_Description = new UpdatableValue<string>();

        /// <summary>
        /// the backing field for <see cref="VersionActual" />
        /// </summary>
        private readonly UpdatableValue<string> m_VersionActual = new UpdatableValue<string>();

        /// <summary>
        /// the backing field for <see cref="ReceivedTime" />
        /// </summary>
        private readonly UpdatableValue<DateTime?> m_ReceivedTime = new UpdatableValue<DateTime?>();

        /// <summary>
        /// the backing field for <see cref="IsActualVersionNewer" />
        /// </summary>
        private readonly UpdatableValue<bool> m_IsActualVersionNewer = new UpdatableValue<bool>();

        #endregion

        /// <summary>
        /// Data manager
        /// </summary>
        private readonly IGkVersionActualInfoData m_GkVersionActualInfoData;

        /// <summary>
        ///     Initializes a new instance of the <see cref="VersionActualInfoData" /> class.
        /// </summary>
        public VersionActualInfoData(IGkVersionActualInfoData GkVersionActualInfoData)
        {
            m_GkVersionActualInfoData = GkVersionActualInfoData;
        }

        #region Properties

        /// <summary>
        ///     <see cref="IVersionActualInfoData.Description" />
        /// </summary>
        public IValue<string> Description
        {
            get { return m_Description; }
        }

        /// <summary>
        ///     <see cref="IVersionActualInfoData.VersionActual" />
        /// </summary>
        public IValue<string> VersionActual
        {
            get { return m_VersionActual; }
        }

        /// <summary>
        ///     <see cref="IVersionActualInfoData.ReceivedTime" />
        /// </summary>
        public IValue<DateTime?> ReceivedTime
        {
            get { return m_ReceivedTime; }
        }

        /// <summary>
        ///     <see cref="IVersionActualInfoData.IsActualVersionNewer" />
        /// </summary>
        public IValue<bool> IsActualVersionNewer
        {
            get { return m_IsActualVersionNewer; }
        }

        #endregion

        /// <summary>
        ///     Update the data
        /// </summary>
        public void Update()
        {
            m_GkVersionActualInfoData.GetDescription(m_Description);
            m_GkVersionActualInfoData.GetGkVersionActual(m_VersionActual);
            m_GkVersionActualInfoData.GetReceivedTime(m_ReceivedTime);
            m_GkVersionActualInfoData.IsActualVersionNewer(m_IsActualVersionNewer);
        }
    }
}
