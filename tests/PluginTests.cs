/*
 * xUnit tests that drive the plug-in through the stub host window the way a user would. xUnit
 * makes a new instance per test, so each test gets a fresh Plugin and HostForm. Each test clicks
 * the toolbar, fills fields found by control name, and checks the status label or the values the
 * stub Satellite recorded. Create and OpenPreferences take the newest owned form, so they rely on
 * each click opening exactly one window.
 */
namespace HpopSatellite.Tests
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using AGI.STKObjects;
    using AGI.STKUtil;
    using AGI.Ui.Plugins;
    using Host;
    using Xunit;

    public class PluginTests
    {
        private static readonly string[] Fields = { "Name", "Epoch", "Latitude", "Longitude", "Altitude", "Flight path angle", "Flight path azimuth", "Velocity", "Mass" };
        /// <summary>
        /// One value per Fields entry, in the same order, as the text typed into the boxes.
        /// </summary>
        private static readonly string[] One = { "One", "1 Jan 2027 12:00:00", "28.5", "-80.6", "300", "0.5", "90", "7.7", "1200" };
        private readonly Plugin plugin = new Plugin();
        private readonly HostForm host;

        public PluginTests()
        {
            // The constructor calls OnStartup and OnInitializeToolbar, so the toolbar button
            // already exists when a test starts.
            host = new HostForm(plugin);
            host.Show();
        }

        [Fact]
        public void ToolbarAndContextMenuOpenTheToolWindowUntilShutdown()
        {
            Assert.Same(host.Scenario, plugin.Root);
            Click("New HPOP Satellite");
            host.ContextMenuStrip.Show(host, Point.Empty);
            host.ContextMenuStrip.Items[0].PerformClick();
            // One window comes from the toolbar click and one from the menu item, and the host
            // owns both.
            Assert.Equal(2, host.OwnedForms.Length);
            Assert.All(host.OwnedForms, window => Assert.IsType<SatelliteControl>(window.Controls[0]));
            Assert.Equal(AgEUiPluginCommandState.eUiPluginCommandStateNone, plugin.QueryState("Other"));
            host.Close();
            // Closing the host calls OnShutdown, which clears Root.
            Assert.Null(plugin.Root);
        }

        [Fact]
        public void CreatePropagatesSatellitesWithTheTypedValues()
        {
            Assert.Equal("One propagated", Create(One));
            Assert.Equal("Two propagated", Create("Two", "2 Feb 2027 06:30:00", "-10", "20", "400", "1", "45", "7.6", "900"));
            Satellite one = host.Scenario.Satellites[0], two = host.Scenario.Satellites[1];
            // StartTime and Epoch both hold the typed epoch text, Step is the default 60, and the
            // two visibility flags keep their default of true.
            Assert.Equal(new object[] { "One", AgEVePropagatorType.ePropagatorHPOP, One[1], One[1], 60.0, AgECoordinateSystem.eCoordinateSystemFixed, 1200.0, true, true, true },
                new object[] { one.Name, one.PropagatorType, one.StartTime, one.Epoch, one.Step, one.CoordinateSystem, one.SatelliteMass, one.InertialByWindow.IsVisible, one.FixedByWindow.IsVisible, one.Propagated });
            Assert.Equal(new[] { 28.5, -80.6, 300, 0.5, 90, 7.7 }, one.State);
            Assert.Equal(new[] { -10, 20, 400, 1, 45, 7.6 }, two.State);
            Assert.Equal(new object[] { "Two", "2 Feb 2027 06:30:00", 900.0 }, new object[] { two.Name, two.Epoch, two.SatelliteMass });
        }

        [Fact]
        public void AFieldThatIsNotANumberCreatesNothing()
        {
            // Index 2 is Latitude, which is emptied here. Empty text does not parse, so no
            // satellite is made.
            Assert.Equal("Latitude: not a number", Create(One.Select((value, i) => i == 2 ? "" : value).ToArray()));
            Assert.Empty(host.Scenario.Satellites);
        }

        [Fact]
        public void AnEpochTheHostRefusesIsReportedAndNothingIsPropagated()
        {
            Assert.Equal("Not a valid date: 32 Foo 2027", Create(One.Select((value, i) => i == 1 ? "32 Foo 2027" : value).ToArray()));
            // The satellite is created before the epoch is set, so it exists, but Propagate is
            // never reached.
            Assert.False(host.Scenario.Satellites.Single().Propagated);
        }

        [Fact]
        public void ApplyStoresThePreferencesAndClearsModified()
        {
            var page = OpenPreferences();
            var apply = Field(page.Parent, "Apply");
            Assert.False(apply.Enabled);
            // Editing the step or a check box calls SetModified(true) through the page's handlers,
            // and the stub then enables Apply.
            Field(page, "Step").Text = "30";
            ((CheckBox)Field(page, "ShowFixed")).Checked = false;
            Assert.True(apply.Enabled);
            ((Button)apply).PerformClick();
            // A successful apply clears the modified flag, so Apply is disabled again.
            Assert.False(apply.Enabled);
            Create(One);
            var satellite = host.Scenario.Satellites.Single();
            Assert.Equal(new object[] { 30.0, true, false }, new object[] { satellite.Step, satellite.InertialByWindow.IsVisible, satellite.FixedByWindow.IsVisible });
        }

        [Fact]
        public void CancelAndAStepThatIsNotANumberStoreNothing()
        {
            var page = OpenPreferences();
            Field(page, "Step").Text = "x";
            ((CheckBox)Field(page, "ShowInertial")).Checked = false;
            // "x" does not parse, so OnApply returns false and writes neither the step nor the
            // unchecked flag. Cancel then stores nothing either.
            Assert.False(page.OnApply());
            ((Button)Field(page.Parent, "Cancel")).PerformClick();
            Assert.Equal(new object[] { 60.0, true, true }, new object[] { plugin.Step, plugin.ShowInertial, plugin.ShowFixed });
        }

        private void Click(string text) => host.Toolbar.Items.Cast<ToolStripItem>().Single(item => item.Text == text).PerformClick();

        /// <summary>
        /// Searches all nested controls and takes the first match by Name. A name that is not found
        /// throws IndexOutOfRangeException.
        /// </summary>
        private static Control Field(Control control, string name) => control.Controls.Find(name, true)[0];

        private string Create(params string[] values)
        {
            Click("New HPOP Satellite");
            var control = host.OwnedForms.Last().Controls[0];
            for (int i = 0; i < Fields.Length; i++)
            {
                Field(control, Fields[i]).Text = values[i];
            }
            ((Button)Field(control, "Create")).PerformClick();
            return Field(control, "Status").Text;
        }

        private OptionsPage OpenPreferences()
        {
            Click("Preferences");
            return (OptionsPage)host.OwnedForms.Last().Controls[0];
        }
    }
}
