/*
 * Keeps a hierarchical list of module states in step with a lower-level state manager. The
 * constructor fills the list once. Every ModuleStateChanged event repeats that fill through the
 * dispatcher service: modules already listed under their ModuleId are updated in place, and new
 * ones are appended with the next serial number. Release detaches the event handler. IsAwait asks
 * the lower-level manager for all states on a background task and reports the result of waiting
 * for the answers.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Exceptions;
using CoreCs.Services;
using VelveTo.ModulesAgent.ModuleStateData;
using ObraLix;
using ObraLix.Models.Common;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.Models.ModulesAgent.ModuleStateData.factories;

namespace ObraLixImpl.Models.ModulesAgent.ModuleStateData.impl
{
    /// <summary>
    /// Менеджер учета и обновления модулей ГК
    /// сборок: Core, Server, Client
    /// библиотек: LibCoreCs.dll, LibCommonCs.dll, LibCommonLocCs.dll, LibCsServices.KeyboardNavigation.dll, LibCoreCli.dll, LibDevelopersCs.dll, ...
    /// </summary>
    public partial class ModuleStateDataManager : IModuleStateDataManager
    {
        #region Закрытые поля
        private readonly IGkModuleStateDataManager m_GkModuleStateDataManager;

        private readonly IModuleStateDataFactory m_ModuleStateDataFactory;

        private readonly IDispatcherService m_DispatcherService;

        private readonly ILog m_Log;

        #endregion
    }

    [ExcludeFromCodeCoverage]
    public partial class ModuleStateDataManager
    {
        #region Конструкторы

        public ModuleStateDataManager(IGkModuleStateDataManager GkModuleStateDataManager, IModuleStateDataFactory ModuleStateDataFactory, IDispatcherService DispatcherService, ILog Log)
        {
            m_GkModuleStateDataManager = GkModuleStateDataManager;
            m_ModuleStateDataFactory = ModuleStateDataFactory;
            m_DispatcherService = DispatcherService;
            m_Log = Log.DuplicateAdd("ModulesAgent.ModuleStateDataManager");

            m_GkModuleStateDataManager.ModuleStateChanged += GkModuleStateDataManagerOnModuleStateChanged;

            // The root gets a translated header and its children are cleared, so the first fill
            // numbers items from 0.
            ModuleStatesData = new ModuleStatesData(TranslationUtils.Translate("ModulesAgent/ModulesState/ComponentList.Header"), m_Log);
            ModuleStatesData.ChildItems.Clear();
            _UpdateEntities(m_GkModuleStateDataManager);
        }
        #endregion

        #region Свойства

        public IHierarchicalItems<IModuleStateData> ModuleStatesData { get; private set; }

        #endregion

        #region Методы

        /// <summary>
        /// The refresh goes through the dispatcher service, so the child collection is changed on
        /// that service's thread and not on the event's thread.
        /// </summary>
        private void GkModuleStateDataManagerOnModuleStateChanged(object Sender, GkModuleStateDataManagerChangedEventArgs E)
        {
            if (ModuleStatesData == null) return;
            m_DispatcherService.Invoke(() =>
                {
                    _UpdateEntities(m_GkModuleStateDataManager);
                }
            );
        }

        public void Release()
        {
            m_GkModuleStateDataManager.ModuleStateChanged -= GkModuleStateDataManagerOnModuleStateChanged;
        }

        /// <summary>
        /// The lower-level calls run on a task started with Task.Factory.StartNew. AskStateAll is
        /// sent only when IsAwaiting reports true, and the task's result is whatever WaitAnswerAll
        /// returns.
        /// </summary>
        public Task<bool> IsAwait()
        {
            return Task.Factory.StartNew(() =>
                {
                    if (m_GkModuleStateDataManager.IsAwaiting()) m_GkModuleStateDataManager.AskStateAll();
                    return m_GkModuleStateDataManager.WaitAnswerAll();
                }
            );
        }

        /// <summary>
        /// Обновить информацию
        /// </summary>
        private void _UpdateEntities(IGkModuleStateDataManager GkModuleStateDataManager)
        {
            m_Log.Call("_UpdateEntities");
            const string methodName = "_UpdateEntities";
            try
            {
                if (GkModuleStateDataManager == null) return;
                var gkModulesStatesLength = GkModuleStateDataManager.GetGkModulesLength();
                // Serial numbers continue from the current child count. With three items listed
                // and two new modules found, the new items get Sn 3 and 4. Items are only added or
                // updated here, never removed.
                uint sn = (uint)ModuleStatesData.ChildItems.Count();
                for (uint i = 0; i < gkModulesStatesLength; i++)
                {
                    var status = GkModuleStateDataManager.GetGkModule(i);
                    // A null entry at an index is skipped and uses up no serial number.
                    if (status == null) continue;
                    var moduleId = status.GetModuleId();
                    if (ModuleStatesData.ChildItems.Any(p => p.ModuleId == moduleId))
                    {
                        ModuleStatesData.ChildItems.First(p => p.ModuleId == moduleId).Update();
                    }
                    else
                    {
                        ModuleStatesData.ChildItems.Add(m_ModuleStateDataFactory.CreateItem(moduleId, m_GkModuleStateDataManager));
                        ModuleStatesData.ChildItems.Last().Sn = sn++;
                    }
                }
            }
            catch (LogicException ex)
            {
                // Only LogicException is caught and logged. Any other exception propagates after
                // the finally block writes the Ret entry.
                m_Log.Error(CExceptionUtils.PostError(methodName, ex));
            }
            finally
            {
                m_Log.Ret("_UpdateEntities");
            }
        }

        #endregion

    }
}
