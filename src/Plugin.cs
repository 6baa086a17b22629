/*
 * Plug-in entry point that the host drives. OnStartup keeps the site and takes the object root
 * from the application. The toolbar and context-menu builders both register the single command
 * CommandId, and Exec answers it by opening a floating tool window that hosts SatelliteControl.
 * Step and the two Show flags are shared settings: OptionsPage writes them and SatelliteControl
 * reads them for each new satellite. OnShutdown clears site and Root, so Root is null after
 * shutdown.
 */
namespace HpopSatellite
{
    using AGI.STKObjects;
    using AGI.Ui.Core;
    using AGI.Ui.Plugins;

    public class Plugin : IAgUiPlugin, IAgUiPluginCommandTarget
    {
        public const string CommandId = "HpopSatellite.NewSatellite";
        private const string Title = "New HPOP Satellite";
        private const string Description = "Creates a satellite propagated with HPOP from a launch state";
        private IAgUiPluginSite site;

        public IAgStkObjectRoot Root { get; private set; }
        public double Step { get; set; } = 60;
        public bool ShowInertial { get; set; } = true;
        public bool ShowFixed { get; set; } = true;

        public void OnStartup(IAgUiPluginSite PluginSite)
        {
            site = PluginSite;
            // Root is whatever Personality2 returns, cast to the object-model root.
            // SatelliteControl reaches the scenario only through this property.
            Root = (IAgStkObjectRoot)site.Application.Personality2;
        }

        public void OnShutdown()
        {
            site = null;
            Root = null;
        }

        public void OnDisplayConfigurationPage(IAgUiPluginConfigurationPageBuilder ConfigPageBuilder)
        {
            // The host receives the page as an assembly path and a type name and creates the
            // OptionsPage itself. The page then finds this plug-in instance through its site.
            ConfigPageBuilder.AddCustomUserControlPage(this, typeof(OptionsPage).Assembly.Location, typeof(OptionsPage).FullName, "HPOP Satellite");
        }

        public void OnDisplayContextMenu(IAgUiPluginMenuBuilder MenuBuilder)
        {
            MenuBuilder.AddMenuItem(CommandId, Title, Description, null);
        }

        public void OnInitializeToolbar(IAgUiPluginToolbarBuilder ToolbarBuilder)
        {
            ToolbarBuilder.AddButton(CommandId, Title, Description, AgEToolBarButtonOptions.eToolBarButtonOptionNeedScenario, null);
        }

        /// <summary>
        /// Only CommandId is reported as enabled and supported. Any other name, for example
        /// "Other", gives None.
        /// </summary>
        public AgEUiPluginCommandState QueryState(string CommandName)
        {
            return CommandName == CommandId
                ? AgEUiPluginCommandState.eUiPluginCommandStateEnabled | AgEUiPluginCommandState.eUiPluginCommandStateSupported
                : AgEUiPluginCommandState.eUiPluginCommandStateNone;
        }

        public void Exec(string CommandName, IAgProgressTrackCancel TrackCancel, IAgUiPluginCommandParameters Parameters)
        {
            if (CommandName != CommandId)
            {
                return;
            }
            var windowSite = (IAgUiPluginWindowSite)site;
            var parameters = windowSite.CreateParameters();
            parameters.AssemblyPath = typeof(SatelliteControl).Assembly.Location;
            parameters.UserControlFullName = typeof(SatelliteControl).FullName;
            parameters.Caption = Title;
            parameters.DockStyle = AgEDockStyle.eDockStyleFloating;
            windowSite.CreateNetToolWindowParam(this, parameters);
        }
    }
}
