/*
 * Enumerates plug-in command states as separate bits so that several can be combined.
 */
namespace AGI.Ui.Plugins
{
    using System.Runtime.InteropServices;
    
    [TypeIdentifier("4f6b6f7c-6871-4e75-b0fa-ab0b07849bac", "AGI.Ui.Plugins.AgEUiPluginCommandState")]
    public enum AgEUiPluginCommandState
    {
        
        /// <summary>
        /// None is 0 and every other member is a single bit, so Enabled | Checked gives 5, and a
        /// state is tested with a bitwise AND.
        /// </summary>
        eUiPluginCommandStateNone = 0,
        
        eUiPluginCommandStateEnabled = 1,
        
        eUiPluginCommandStateSupported = 2,
        
        eUiPluginCommandStateChecked = 4,
        
        eUiPluginCommandStateGrayed = 8
    }
}
