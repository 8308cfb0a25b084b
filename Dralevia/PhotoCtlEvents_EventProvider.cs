/*
 * Wraps a COM connection point container for PhotoCtlEvents. The constructor stores the container,
 * Init looks up the connection point for the event interface and creates an empty sink list, and
 * Dispose runs finalization early.
 */
namespace Dralevia
{

    #region event provider implementation

    internal sealed partial class PhotoCtlEvents_EventProvider : PhotoCtlEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        private void Init()
        {
            global::System.Guid IID_PhotoCtlEvents = new global::System.Guid(new byte[] {
				108,
				108,
				111,
				67,
				98,
				97,
				97,
				114,
				114,
				121,
				80,
				0,
				0,
				0,
				0,
				17});
            // The out argument writes the connection point straight into the field.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_PhotoCtlEvents, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public PhotoCtlEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Finds the non-public instance Finalize method by reflection and invokes it now, then
            // suppresses finalization so the garbage collector does not call it again.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion
}
