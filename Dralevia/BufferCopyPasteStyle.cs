namespace Dralevia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    /// <summary>
    /// Options when copying and/or pasting from a Buffer
    /// </summary>
    public enum BufferCopyPasteStyle
    {
        
        Bytes = 0,
        
        Value = 1,
        
        UTF8 = 2,
        
        Base64 = 3,
        
        Hex = 4,
        
        UTF16 = 5,
        
        ObjectDescription = 6,
    }
}
