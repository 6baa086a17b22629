/*
 * Turns typed launch values into a propagated satellite. The constructor lays out a labelled text
 * box for each Fields entry, a Create button and a status label. SetSite keeps the plug-in, whose
 * Root and settings Create later reads, so SetSite must come first. Create parses the numbers,
 * builds and configures the satellite through the host object model, propagates it and reports the
 * outcome in the status label.
 */
namespace HpopSatellite
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using AGI.STKObjects;
    using AGI.STKUtil;
    using AGI.Ui.Plugins;

    public class SatelliteControl : UserControl, IAgUiPluginEmbeddedControl
    {
        private static readonly string[] Fields = { "Name", "Epoch", "Latitude", "Longitude", "Altitude", "Flight path angle", "Flight path azimuth", "Velocity", "Mass" };
        /// <summary>
        /// Units pairs with Fields by index, so both arrays must keep the same length and order.
        /// For example, index 4 gives the label "Altitude (km)".
        /// </summary>
        private static readonly string[] Units = { "", "", " (deg)", " (deg)", " (km)", " (deg)", " (deg)", " (km/s)", " (kg)" };
        private readonly TextBox[] boxes = new TextBox[Fields.Length];
        private readonly Label status = new Label { Name = "Status", AutoSize = true };
        private Plugin plugin;

        public SatelliteControl()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            for (int i = 0; i < Fields.Length; i++)
            {
                table.Controls.Add(new Label { Text = Fields[i] + Units[i], AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(boxes[i] = new TextBox { Name = Fields[i], Width = 200 });
            }
            var create = new Button { Name = "Create", Text = "Create" };
            create.Click += (sender, e) => Create();
            table.Controls.Add(create);
            table.Controls.Add(status);
            Controls.Add(table);
            Size = new Size(400, 320);
        }

        public void SetSite(IAgUiPluginEmbeddedControlSite Site)
        {
            plugin = (Plugin)Site.Plugin;
        }

        public void OnClosing()
        {
        }

        public void OnSaveModified()
        {
        }

        public stdole.IPictureDisp GetIcon()
        {
            return null;
        }

        private void Create()
        {
            // Boxes 2 to 8 hold the seven numbers, so values[i] comes from boxes[i + 2]. Thus
            // values[0] is latitude, values[5] is velocity and values[6] is mass.
            var values = new double[7];
            for (int i = 0; i < values.Length; i++)
            {
                if (!double.TryParse(boxes[i + 2].Text, NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
                {
                    // The first field that fails to parse ends Create before any host call is
                    // made. For example, an empty Latitude box gives "Latitude: not a number".
                    status.Text = Fields[i + 2] + ": not a number";
                    return;
                }
            }
            string name = boxes[0].Text, epoch = boxes[1].Text;
            try
            {
                // Any exception from here on becomes the status text. Steps already done are not
                // undone, so the new satellite remains in the scenario.
                var satellite = (IAgSatellite)plugin.Root.CurrentScenario.Children.New(AgESTKObjectType.eSatellite, name);
                satellite.SetPropagatorType(AgEVePropagatorType.ePropagatorHPOP);
                var propagator = (IAgVePropagatorHPOP)satellite.Propagator;
                propagator.StartTime = epoch;
                propagator.Step = plugin.Step;
                var state = propagator.InitialState.Representation;
                state.Epoch = epoch;
                // The arguments follow the box order from Latitude to Velocity and are given in
                // the fixed frame.
                state.AssignMixedSpherical(AgECoordinateSystem.eCoordinateSystemFixed, values[0], values[1], values[2], values[3], values[4], values[5]);
                propagator.ForceModel.MoreOptions.Static.SatelliteMass = values[6];
                var orbitSystems = satellite.VO.OrbitSystems;
                orbitSystems.InertialByWindow.IsVisible = plugin.ShowInertial;
                orbitSystems.FixedByWindow.IsVisible = plugin.ShowFixed;
                propagator.Propagate();
                status.Text = name + " propagated";
            }
            catch (Exception e)
            {
                status.Text = e.Message;
            }
        }
    }
}
