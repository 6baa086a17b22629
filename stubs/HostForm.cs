// Stands in for the host application: the main window that loads the plug-in and serves its site,
// toolbar, context menu, tool windows and configuration pages.
namespace Host
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using AGI.Ui.Application;
    using AGI.Ui.Core;
    using AGI.Ui.Plugins;

    public class HostForm : Form, IAgUiPluginSite, IAgUiApplication, IAgUiPluginWindowSite, IAgUiPluginToolbarBuilder, IAgUiPluginMenuBuilder, IAgUiPluginConfigurationPageBuilder
    {
        public readonly ToolStrip Toolbar = new ToolStrip();
        public readonly Scenario Scenario = new Scenario();
        private readonly IAgUiPlugin plugin;

        public HostForm(IAgUiPlugin plugin)
        {
            this.plugin = plugin;
            Text = "Host";
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Opening += (sender, e) =>
            {
                ContextMenuStrip.Items.Clear();
                plugin.OnDisplayContextMenu(this);
                e.Cancel = ContextMenuStrip.Items.Count == 0;
            };
            Toolbar.Items.Add("Preferences", null, (sender, e) => plugin.OnDisplayConfigurationPage(this));
            Controls.Add(Toolbar);
            plugin.OnStartup(this);
            plugin.OnInitializeToolbar(this);
        }

        public IAgUiApplication Application => this;
        public object Personality2 => Scenario;

        /// <summary>
        /// This stub ignores Options and the picture, so the button is enabled whether or not a
        /// scenario is open. In the host application, the need-scenario option keeps the button
        /// disabled until a scenario is open.
        /// </summary>
        public void AddButton(string CommandID, string Title, string Description, AgEToolBarButtonOptions Options, stdole.IPictureDisp PictureDisp)
            => AddCommand(Toolbar.Items, CommandID, Title, Description);

        public void AddMenuItem(string CommandID, string Title, string Description, stdole.IPictureDisp PictureDisp)
            => AddCommand(ContextMenuStrip.Items, CommandID, Title, Description);

        public IAgUiPluginWindowCreateParameters CreateParameters() => new ToolWindow();

        /// <summary>
        /// This stub ignores DockStyle and shows every tool window as a separate owned form. The
        /// host application docks the window as the parameters ask.
        /// </summary>
        public IAgUiWindow CreateNetToolWindowParam(IAgUiPlugin Plugin, IAgUiPluginWindowCreateParameters CreateParameters)
        {
            var window = (ToolWindow)CreateParameters;
            var control = (IAgUiPluginEmbeddedControl)AddControl(window, window.AssemblyPath, window.UserControlFullName);
            control.SetSite(new PluginSite(Plugin));
            window.FormClosing += (sender, e) => control.OnClosing();
            window.Show(this);
            return window;
        }

        public void AddCustomUserControlPage(IAgUiPlugin pPlugin, string AsmPath, string UserControlClass, string Caption)
        {
            var dialog = new Form { Text = Caption };
            var page = (IAgUiPluginConfigurationPageActions)AddControl(dialog, AsmPath, UserControlClass);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var apply = DialogButton(buttons, "Apply", () => page.OnApply());
            DialogButton(buttons, "Cancel", () => { page.OnCancel(); dialog.Close(); });
            DialogButton(buttons, "OK", () => { page.OnOK(); dialog.Close(); });
            apply.Enabled = false;
            dialog.Controls.Add(buttons);
            dialog.Height += buttons.Height;
            var site = new PluginSite(pPlugin);
            site.ModifiedChanged += modified => apply.Enabled = modified;
            page.OnCreated(site);
            dialog.Show(this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            plugin.OnShutdown();
            base.OnFormClosed(e);
        }

        private void AddCommand(ToolStripItemCollection items, string id, string title, string description)
        {
            var target = (IAgUiPluginCommandTarget)plugin;
            var item = items.Add(title, null, (sender, e) => target.Exec(id, null, null));
            item.ToolTipText = description;
            item.Enabled = (target.QueryState(id) & AgEUiPluginCommandState.eUiPluginCommandStateEnabled) != 0;
        }

        private static object AddControl(Form form, string assemblyPath, string typeName)
        {
            var control = (Control)Assembly.LoadFrom(assemblyPath).CreateInstance(typeName);
            form.ClientSize = control.Size;
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            return control;
        }

        private static Button DialogButton(Control panel, string text, Action click)
        {
            var button = new Button { Name = text, Text = text };
            button.Click += (sender, e) => click();
            panel.Controls.Add(button);
            return button;
        }
    }

    public class ToolWindow : Form, IAgUiWindow, IAgUiPluginWindowCreateParameters
    {
        public string AssemblyPath { get; set; }
        public string UserControlFullName { get; set; }
        public AgEDockStyle DockStyle { get; set; }

        public string Caption { get => Text; set => Text = value; }
    }

    public class PluginSite : IAgUiPluginEmbeddedControlSite, IAgUiPluginConfigurationPageSite
    {
        public PluginSite(IAgUiPlugin plugin) => Plugin = plugin;
        public event Action<bool> ModifiedChanged;
        public IAgUiPlugin Plugin { get; private set; }
        public void SetModified(bool Changed) => ModifiedChanged?.Invoke(Changed);
    }
}
