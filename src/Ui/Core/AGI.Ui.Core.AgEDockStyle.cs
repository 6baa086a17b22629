/*
 * Lists the docking styles for a window, numbered from 1.
 */
namespace AGI.Ui.Core
{
    using System.Runtime.InteropServices;
    
    [TypeIdentifier("9b797fc6-9ef1-4779-9691-a85b091560a1", "AGI.Ui.Core.AgEDockStyle")]
    public enum AgEDockStyle
    {
        
        /// <summary>
        /// Because numbering starts at 1, default(AgEDockStyle) is 0 and matches no named style.
        /// </summary>
        eDockStyleIntegrated = 1,
        
        eDockStyleDockedLeft = 2,
        
        eDockStyleDockedRight = 3,
        
        eDockStyleDockedTop = 4,
        
        eDockStyleDockedBottom = 5,
        
        eDockStyleFloating = 6

    }
}
