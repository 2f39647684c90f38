namespace GalneNix
{
    using System.Runtime.InteropServices;
    using System;


    /// <summary>
    ///  Sink helper is a helper object that provides the implementation for the _INautilusCallbackControlEvents dispinterface. 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _INautilusCallbackControlEvents_SinkHelper : _INautilusCallbackControlEvents
    {
        /// <summary>
        /// There is one instance per added handler. The provider sets exactly one of these
        /// delegates, so calls for the other three events reaching this sink are ignored.
        /// </summary>
        public _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler m_OnOpenExtensionWindowDelegate;
        public _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler m_OnOpenPropertySheetDelegate;
        public _INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler m_OnOpenExplorerWindowDelegate;
        public _INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler m_OnOpenPlateEditorWindowDelegate;
        /// <summary>
        /// This is the cookie returned by Advise for this sink. Unadvise needs it to disconnect
        /// exactly this sink and no other.
        /// </summary>
        public int m_dwCookie;

        public void OnOpenExtensionWindow(string bstrAppId, string bstrTitle, string bstrArguments)
        {
            // With no delegate the call returns without doing anything. That is the normal case
            // for the three events this sink was not created for.
            if (m_OnOpenExtensionWindowDelegate != null)
            {
                m_OnOpenExtensionWindowDelegate(bstrAppId, bstrTitle, bstrArguments);
                return;
            }
        }

        public void OnOpenPropertySheet(double EntityID, double Key)
        {
            if (m_OnOpenPropertySheetDelegate != null)
            {
                m_OnOpenPropertySheetDelegate(EntityID, Key);
                return;
            }
        }

        public void OnOpenExplorerWindow(string bstrAppId, string bstrTitle, string bstrArguments)
        {
            if (m_OnOpenExplorerWindowDelegate != null)
            {
                m_OnOpenExplorerWindowDelegate(bstrAppId, bstrTitle, bstrArguments);
                return;
            }
        }

        public void OnOpenPlateEditorWindow(string bstrAppId, string bstrTitle, string bstrArguments)
        {
            if (m_OnOpenPlateEditorWindowDelegate != null)
            {
                m_OnOpenPlateEditorWindowDelegate(bstrAppId, bstrTitle, bstrArguments);
                return;
            }
        }

        /// <summary>
        /// Only code in this assembly can create a sink. Every delegate starts null until the
        /// provider assigns one.
        /// </summary>
        internal _INautilusCallbackControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnOpenExtensionWindowDelegate = null;
            m_OnOpenPropertySheetDelegate = null;
            m_OnOpenExplorerWindowDelegate = null;
            m_OnOpenPlateEditorWindowDelegate = null;
        }
    }

    internal sealed partial class _INautilusCallbackControlEvents_EventProvider : _INautilusCallbackControlEvents_Event, IDisposable
    {
        /// <summary>
        /// This class exposes the four callback events as .NET events over one COM connection
        /// point. Each added handler gets its own sink helper and its own Advise cookie.
        /// m_aEventSinkHelpers holds all of them, whatever their event.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            System.Guid eventId;
            eventId = new System.Guid(new byte[] {
                                    114, 
                                    248, 
                                    194, 
                                    44, 
                                    225, 
                                    2, 
                                    84, 
                                    64, 
                                    159, 
                                    237, 
                                    72, 
                                    58, 
                                    26, 
                                    103, 
                                    177, 
                                    14});
            // This looks up the connection point for the sink dispinterface by its interface id.
            // It fails if the container does not expose that interface.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh list is needed each time, because the last remove sets it to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnOpenExtensionWindow(_INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler handler)
        {
            _INautilusCallbackControlEvents_SinkHelper sinkHelper;
            int dwCookie;
            // Adds and removes for all four events share this lock, because they share one list
            // and one connection point. The lock does not cover incoming callbacks.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is looked up on the first add, and again on the first add
                // after the last remove released it.
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new _INautilusCallbackControlEvents_SinkHelper();
                dwCookie = 0;
                // Advise runs before the delegate is stored, so a callback arriving between these
                // lines finds a null delegate and is dropped. If Advise throws, the helper never
                // reaches the list and no cookie is kept.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                // Unadvise accepts only this cookie, so it must be stored on the same helper that
                // was advised.
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnOpenExtensionWindowDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_OnOpenExtensionWindow(_INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null when nothing was ever added or after the last handler was
                // removed. A remove then does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusCallbackControlEvents_SinkHelper sinkHelper = (_INautilusCallbackControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate Equals matches the same method on the same target, so a new
                        // delegate built from the same method still finds the helper.
                        if ((sinkHelper.m_OnOpenExtensionWindowDelegate != null) && (sinkHelper.m_OnOpenExtensionWindowDelegate.Equals(handler)))
                        {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already gone and its cookie is not kept for another
                            // try.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was read before RemoveAt, so count <= 1 means the list is now
                            // empty across all four events, not just this one. Only then is the
                            // connection point released and the list dropped, and the next add
                            // runs Init again.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed, so a handler added twice
                            // needs two removes. Breaking at once also keeps the loop from reading
                            // indexes that RemoveAt has shifted.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_OnOpenPropertySheet(_INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler handler)
        {
            _INautilusCallbackControlEvents_SinkHelper sinkHelper;
            int dwCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new _INautilusCallbackControlEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnOpenPropertySheetDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_OnOpenPropertySheet(_INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusCallbackControlEvents_SinkHelper sinkHelper = (_INautilusCallbackControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_OnOpenPropertySheetDelegate != null) && (sinkHelper.m_OnOpenPropertySheetDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_OnOpenExplorerWindow(_INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler handler)
        {
            _INautilusCallbackControlEvents_SinkHelper sinkHelper;
            int dwCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new _INautilusCallbackControlEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnOpenExplorerWindowDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_OnOpenExplorerWindow(_INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusCallbackControlEvents_SinkHelper sinkHelper = (_INautilusCallbackControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_OnOpenExplorerWindowDelegate != null) && (sinkHelper.m_OnOpenExplorerWindowDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_OnOpenPlateEditorWindow(_INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler handler)
        {
            _INautilusCallbackControlEvents_SinkHelper sinkHelper;
            int dwCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new _INautilusCallbackControlEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnOpenPlateEditorWindowDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_OnOpenPlateEditorWindow(_INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusCallbackControlEvents_SinkHelper sinkHelper = (_INautilusCallbackControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_OnOpenPlateEditorWindowDelegate != null) && (sinkHelper.m_OnOpenPlateEditorWindowDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public _INautilusCallbackControlEvents_EventProvider(object container)
        {
            // The constructor only stores the container. The cast throws InvalidCastException if
            // the object does not implement IConnectionPointContainer. No connection is made until
            // a handler is added.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // SuppressFinalize after the cleanup keeps the finalizer from running it a second
            // time.
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler _INautilusCallbackControlEvents_Event.OnOpenExtensionWindow { add { add_OnOpenExtensionWindow(value); } remove { remove_OnOpenExtensionWindow(value); } }
        event _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler _INautilusCallbackControlEvents_Event.OnOpenPropertySheet { add { add_OnOpenPropertySheet(value); } remove { remove_OnOpenPropertySheet(value); } }
        event _INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler _INautilusCallbackControlEvents_Event.OnOpenExplorerWindow { add { add_OnOpenExplorerWindow(value); } remove { remove_OnOpenExplorerWindow(value); } }
        event _INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler _INautilusCallbackControlEvents_Event.OnOpenPlateEditorWindow { add { add_OnOpenPlateEditorWindow(value); } remove { remove_OnOpenPlateEditorWindow(value); } }

        /// <summary>
        /// The finalization cleanup that Dispose runs: under the provider's lock, every advised sink
        /// helper is unadvised and the connection point released, leaving both fields null as the last
        /// remove does. A failure during the cleanup is not passed on.
        /// </summary>
        public void Finalize()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusCallbackControlEvents_SinkHelper helper = (_INautilusCallbackControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    ///  Sink helper is a helper object that provides the implementation for the _INautilusExplorerControlEvents dispinterface. 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _INautilusExplorerControlEvents_SinkHelper : _INautilusExplorerControlEvents
    {
        /// <summary>
        /// Each callback passes its ref parameters to the delegate as out. The handler must assign
        /// every one before returning, and it never sees the values the COM caller sent in.
        /// Whatever it assigns goes back to the caller.
        /// </summary>
        public _INautilusExplorerControlEvents_OnGetDisplayColumnsEventHandler m_OnGetDisplayColumnsDelegate;
        public _INautilusExplorerControlEvents_OnGetEntityColumnsEventHandler m_OnGetEntityColumnsDelegate;
        public _INautilusExplorerControlEvents_OnGetFolderArgumentsEventHandler m_OnGetFolderArgumentsDelegate;
        public _INautilusExplorerControlEvents_OnPerformCommandByIdEventHandler m_OnPerformCommandByIdDelegate;
        public _INautilusExplorerControlEvents_OnPerformCommandByNameEventHandler m_OnPerformCommandByNameDelegate;
        public _INautilusExplorerControlEvents_OnGetChildRecordsEventHandler m_OnGetChildRecordsDelegate;
        public _INautilusExplorerControlEvents_OnDestroyRecordSetEventHandler m_OnDestroyRecordSetDelegate;
        public _INautilusExplorerControlEvents_OnGetFilteredRecordsEventHandler m_OnGetFilteredRecordsDelegate;
        public _INautilusExplorerControlEvents_OnGetRecordsEventHandler m_OnGetRecordsDelegate;
        public int m_dwCookie;

        public void OnGetDisplayColumns(double entityhandle, object row, ref string columns)
        {
            // With no delegate, every ref parameter keeps the value the caller passed in.
            if (m_OnGetDisplayColumnsDelegate != null)
            {
                m_OnGetDisplayColumnsDelegate(entityhandle, row, out columns);
                return;
            }
        }

        public void OnGetEntityColumns(double entityhandle, bool flag, object bstrCurrentInstance, ref string columns)
        {
            if (m_OnGetEntityColumnsDelegate != null)
            {
                m_OnGetEntityColumnsDelegate(entityhandle, flag, bstrCurrentInstance, out columns);
                return;
            }
        }

        public void OnGetFolderArguments(double entityhandle, object pRow, ref string bstrArguments)
        {
            if (m_OnGetFolderArgumentsDelegate != null)
            {
                m_OnGetFolderArgumentsDelegate(entityhandle, pRow, out bstrArguments);
                return;
            }
        }

        public void OnPerformCommandById(double commandid, ref string bstrcommand)
        {
            if (m_OnPerformCommandByIdDelegate != null)
            {
                m_OnPerformCommandByIdDelegate(commandid, out bstrcommand);
                return;
            }
        }

        public void OnPerformCommandByName(string commandname, ref string bstrcommand)
        {
            if (m_OnPerformCommandByNameDelegate != null)
            {
                m_OnPerformCommandByNameDelegate(commandname, out bstrcommand);
                return;
            }
        }

        public void OnGetChildRecords(double entityHandle, double ParentEntityHandle, double ParentRecordID, double ParentKey, double nStartIndex, double nRecordsRequested, double actionDefHandle, string bstrFilter, object filterInfo, ref int recordsetid, ref int pTotalRecords, ref string columns)
        {
            if (m_OnGetChildRecordsDelegate != null)
            {
                // recordsetid, pTotalRecords and columns are results the handler must fill. The
                // other nine arguments are passed through unchanged.
                m_OnGetChildRecordsDelegate(entityHandle, ParentEntityHandle, ParentRecordID, ParentKey, nStartIndex, nRecordsRequested, actionDefHandle, bstrFilter, filterInfo, out recordsetid, out pTotalRecords, out columns);
                return;
            }
        }

        public void OnDestroyRecordSet(int recordsetid, ref string err)
        {
            if (m_OnDestroyRecordSetDelegate != null)
            {
                m_OnDestroyRecordSetDelegate(recordsetid, out err);
                return;
            }
        }

        public void OnGetFilteredRecords(double entityhandle, double actionDefHandle, ref int recordsetid, ref int totalrecords, ref string err)
        {
            if (m_OnGetFilteredRecordsDelegate != null)
            {
                m_OnGetFilteredRecordsDelegate(entityhandle, actionDefHandle, out recordsetid, out totalrecords, out err);
                return;
            }
        }

        public void OnGetRecords(double recordsetid, ref int startindex, ref int searchindex, ref string records)
        {
            if (m_OnGetRecordsDelegate != null)
            {
                // startindex and searchindex are ref on the COM side but out here, so the caller's
                // starting values never reach the handler.
                m_OnGetRecordsDelegate(recordsetid, out startindex, out searchindex, out records);
                return;
            }
        }

        internal _INautilusExplorerControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnGetDisplayColumnsDelegate = null;
            m_OnGetEntityColumnsDelegate = null;
            m_OnGetFolderArgumentsDelegate = null;
            m_OnPerformCommandByIdDelegate = null;
            m_OnPerformCommandByNameDelegate = null;
            m_OnGetChildRecordsDelegate = null;
            m_OnDestroyRecordSetDelegate = null;
            m_OnGetFilteredRecordsDelegate = null;
            m_OnGetRecordsDelegate = null;
        }
    }
}
