namespace Dralevia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    /// <summary>
    /// Standard Sizes for a video Camera
    /// </summary>
    public enum CameraSizeStyle
    {
        
        QCIF = 0,
        
        CIF = 1,
        
        s160x120 = 2,
        
        s320x240 = 3,
        
        s640x480 = 4,
        
        DV = 5,
    }
}
