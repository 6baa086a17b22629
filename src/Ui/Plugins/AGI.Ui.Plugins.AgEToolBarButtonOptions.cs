/*
 * Enumerates options for a plug-in toolbar button, with None as 0, which also makes it the default
 * value.
 */
namespace AGI.Ui.Plugins
{
    using System.Runtime.InteropServices;
    
    [TypeIdentifier("4f6b6f7c-6871-4e75-b0fa-ab0b07849bac", "AGI.Ui.Plugins.AgEToolBarButtonOptions")]
    public enum AgEToolBarButtonOptions
    {
        
        eToolBarButtonOptionNone = 0,
        
        eToolBarButtonOptionAlwaysOn = 1,
        
        eToolBarButtonOptionNeedScenario = 2
    }
}
