/*
 * Lists four connection states, numbered 0 to 3 in the order Closed, Opening, Opened, Closing. The
 * Guid attribute gives the enum a fixed COM identity.
 */
namespace Dralevia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-899999999999")]
    public enum ConnectionStatus
    {
        
        Closed = 0,
        
        Opening = 1,
        
        Opened = 2,
        
        Closing = 3,
    }
}
