/*
 * A sink object for the PhotoCtlEvents interface that holds only the cookie returned by Advise,
 * which starts at zero.
 */
namespace Dralevia
{

    #region object implementing source interface PhotoCtlEvents

    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class PhotoCtlEvents_SinkHelper : PhotoCtlEvents
    {
        public int m_dwCookie;

        internal PhotoCtlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    #endregion
}
