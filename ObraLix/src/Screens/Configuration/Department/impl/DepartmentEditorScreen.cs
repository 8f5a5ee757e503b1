/*
 * A department item editor screen: all editing behaviour comes from the generic base, which is
 * tied to the department configurator and its screen identifier.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Department;
using ObraLix.Screens.Configuration.Common.impl;


namespace ObraLix.Screens.Configuration.Department.impl
{
    public class DepartmentEditorScreen :
        ConfiguratorItemScreen<IDepartment, CDepartmentCfg>, IDepartmentEditorScreen
    {
        public DepartmentEditorScreen(IDepartmentConfigurator Configurator, ILog Log): base(Configurator, UiScreens.screen_CONFIGURATOR_DEPARTMENT, Log)
        {}
    }
}
