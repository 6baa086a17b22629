/*
 * Preferences page for the plug-in. OnCreated copies the plug-in's Step and its two visibility
 * flags into the controls, then ties every edit to the site's modified flag. OnApply, which OnOK
 * also calls, parses the step with the invariant culture. Only when the step parses does it write
 * all three values back and clear the flag. OnCreated must run before OnApply, because plugin and
 * site are set there.
 */
namespace HpopSatellite
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using AGI.Ui.Plugins;

    public class OptionsPage : UserControl, IAgUiPluginConfigurationPageActions
    {
        private readonly TextBox step = new TextBox { Name = "Step" };
        private readonly CheckBox showInertial = new CheckBox { Name = "ShowInertial", Text = "Show the orbit in inertial windows", AutoSize = true };
        private readonly CheckBox showFixed = new CheckBox { Name = "ShowFixed", Text = "Show the orbit in fixed windows", AutoSize = true };
        private IAgUiPluginConfigurationPageSite site;
        private Plugin plugin;

        public OptionsPage()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Step (s)", AutoSize = true }, step, showInertial, showFixed });
            Controls.Add(panel);
            Size = new Size(320, 110);
        }

        public void OnCreated(IAgUiPluginConfigurationPageSite Site)
        {
            site = Site;
            plugin = (Plugin)Site.Plugin;
            // Invariant culture is used here and in OnApply, so a step such as 60.5 round-trips
            // the same way under any locale.
            step.Text = plugin.Step.ToString(CultureInfo.InvariantCulture);
            showInertial.Checked = plugin.ShowInertial;
            showFixed.Checked = plugin.ShowFixed;
            // The handlers are attached only after the controls are filled, so loading the stored
            // values does not mark the page modified.
            EventHandler edited = (sender, e) => site.SetModified(true);
            step.TextChanged += edited;
            showInertial.CheckedChanged += edited;
            showFixed.CheckedChanged += edited;
        }

        public void OnCancel()
        {
        }

        public void OnOK()
        {
            OnApply();
        }

        public bool OnApply()
        {
            double value;
            if (!double.TryParse(step.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }
            plugin.Step = value;
            plugin.ShowInertial = showInertial.Checked;
            plugin.ShowFixed = showFixed.Checked;
            site.SetModified(false);
            return true;
        }
    }
}
