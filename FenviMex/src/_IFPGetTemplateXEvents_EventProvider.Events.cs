/*
 * Routes each explicitly implemented event of the template-X event interface to a matching add_ or
 * remove_ method, and tears down the COM connection in Finalize. _IFPGetTemplateXEvents_SinkHelper
 * is the callback object handed to the source; each of its methods forwards to a delegate field
 * only when that field is set.
 */
namespace FenviMex {
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _IFPGetTemplateXEvents_EventProvider {

        event _IFPGetTemplateXEvents_DoneEventHandler _IFPGetTemplateXEvents_Event.Done {
            add { add_Done(value); }
            remove { remove_Done(value); }
        }

        event _IFPGetTemplateXEvents_DevDisconnectedEventHandler _IFPGetTemplateXEvents_Event.DevDisconnected {
            add { add_DevDisconnected(value); }
            remove { remove_DevDisconnected(value); }
        }

        event _IFPGetTemplateXEvents_DevConnectedEventHandler _IFPGetTemplateXEvents_Event.DevConnected {
            add { add_DevConnected(value); }
            remove { remove_DevConnected(value); }
        }

        event _IFPGetTemplateXEvents_ErrorEventHandler _IFPGetTemplateXEvents_Event.Error {
            add { add_Error(value); }
            remove { remove_Error(value); }
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, as the last remove
        /// does.
        /// </summary>
        public void Finalize() {
            // Holding the provider's own lock means the teardown cannot interleave with other code
            // that locks this instance.
            Monitor.Enter(this);
            try {
                // Once the connection point is null this block is skipped, so a second call does
                // nothing.
                if (this.m_ConnectionPoint != null) {
                    foreach (_IFPGetTemplateXEvents_SinkHelper SinkHelper in this.m_aEventSinkHelpers) {
                        // The cookie stored in each sink identifies its connection, so each sink
                        // is unadvised separately.
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // Clearing both fields leaves the provider in its unconnected state.
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The sink advised for one added handler: the source calls it, and it calls the delegate the
    /// provider stored in it, if any.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFPGetTemplateXEvents_SinkHelper : _IFPGetTemplateXEvents {
        /// <summary>
        /// Cookie that identifies this sink's connection; Finalize passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public _IFPGetTemplateXEvents_DoneEventHandler m_DoneDelegate;
        public _IFPGetTemplateXEvents_DevDisconnectedEventHandler m_DevDisconnectedDelegate;
        public _IFPGetTemplateXEvents_DevConnectedEventHandler m_DevConnectedDelegate;
        public _IFPGetTemplateXEvents_ErrorEventHandler m_ErrorDelegate;

        /// <summary>
        /// The template object from the source is handed to the delegate unchanged.
        /// </summary>
        public void Done(object pTemplate) {
            if (this.m_DoneDelegate != null) {
                this.m_DoneDelegate(pTemplate);
            }
        }

        public void DevDisconnected() {
            if (this.m_DevDisconnectedDelegate != null) {
                this.m_DevDisconnectedDelegate();
            }
        }

        public void DevConnected() {
            if (this.m_DevConnectedDelegate != null) {
                this.m_DevConnectedDelegate();
            }
        }

        /// <summary>
        /// errcode carries an AIErrors value, negative for a failure.
        /// </summary>
        public void Error(AIErrors errcode) {
            if (this.m_ErrorDelegate != null) {
                this.m_ErrorDelegate(errcode);
            }
        }
    }
}
