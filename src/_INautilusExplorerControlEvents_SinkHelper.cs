/*
 * Receives _INautilusExplorerControlEvents calls from COM and passes each one to the handler in
 * its matching delegate field. Most calls return their results through ref parameters. Each ref is
 * passed to a handler parameter declared out, so a set handler must assign every one of them, and
 * those values go back to COM. With no handler set, the ref values go back to COM unchanged. Four
 * calls work with record sets: OnGetChildRecords and OnGetFilteredRecords hand out an id,
 * OnGetRecords takes one as a double, and OnDestroyRecordSet takes one as an int.
 */
namespace GalneNix
{
    using System.Runtime.InteropServices;
    using System;


    /// <summary>
    ///  Sink helper is a helper object that provides the implementation for the _INautilusExplorerControlEvents dispinterface. 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _INautilusExplorerControlEvents_SinkHelper : _INautilusExplorerControlEvents
    {
        /// <summary>
        /// Each field holds the single handler for one call. Fields are public so the connecting
        /// code can set them, and each is null until it does.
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
        /// <summary>
        /// Starts at 0 and holds whatever cookie the connecting code stores for this helper.
        /// </summary>
        public int m_dwCookie;

        public void OnGetDisplayColumns(double entityhandle, object row, ref string columns)
        {
            if (m_OnGetDisplayColumnsDelegate != null)
            {
                // row is passed to the handler without being touched. Only columns is written, and
                // only when a handler is set.
                m_OnGetDisplayColumnsDelegate(entityhandle, row, out columns);
                return;
            }
        }

        public void OnGetEntityColumns(double entityhandle, bool flag, object bstrCurrentInstance, ref string columns)
        {
            if (m_OnGetEntityColumnsDelegate != null)
            {
                // flag and bstrCurrentInstance are inputs only. columns is the single output.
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

        /// <summary>
        /// The by-id and by-name commands both return their command string through bstrcommand. The
        /// only difference is whether the command is identified by a double or a string.
        /// </summary>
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

        /// <summary>
        /// Of the nine inputs, seven are doubles, plus the filter string and filterInfo. The
        /// handler must supply three outputs: recordsetid, pTotalRecords and columns. For example,
        /// nStartIndex 0 with nRecordsRequested 50 asks for the first fifty child rows, and
        /// pTotalRecords can report more rows than that.
        /// </summary>
        public void OnGetChildRecords(double entityHandle, double ParentEntityHandle, double ParentRecordID, double ParentKey, double nStartIndex, double nRecordsRequested, double actionDefHandle, string bstrFilter, object filterInfo, ref int recordsetid, ref int pTotalRecords, ref string columns)
        {
            if (m_OnGetChildRecordsDelegate != null)
            {
                m_OnGetChildRecordsDelegate(entityHandle, ParentEntityHandle, ParentRecordID, ParentKey, nStartIndex, nRecordsRequested, actionDefHandle, bstrFilter, filterInfo, out recordsetid, out pTotalRecords, out columns);
                return;
            }
        }

        /// <summary>
        /// err is the only output. recordsetid is passed in and is never changed here.
        /// </summary>
        public void OnDestroyRecordSet(int recordsetid, ref string err)
        {
            if (m_OnDestroyRecordSetDelegate != null)
            {
                m_OnDestroyRecordSetDelegate(recordsetid, out err);
                return;
            }
        }

        /// <summary>
        /// The handler supplies three values: a new recordsetid, the total record count and err.
        /// None of the values COM passed in for them reaches the handler.
        /// </summary>
        public void OnGetFilteredRecords(double entityhandle, double actionDefHandle, ref int recordsetid, ref int totalrecords, ref string err)
        {
            if (m_OnGetFilteredRecordsDelegate != null)
            {
                m_OnGetFilteredRecordsDelegate(entityhandle, actionDefHandle, out recordsetid, out totalrecords, out err);
                return;
            }
        }

        /// <summary>
        /// recordsetid arrives as a double here, while the other calls carry it as an int.
        /// startindex and searchindex are passed to the handler as out, so when a handler is set
        /// their incoming values are discarded and replaced.
        /// </summary>
        public void OnGetRecords(double recordsetid, ref int startindex, ref int searchindex, ref string records)
        {
            if (m_OnGetRecordsDelegate != null)
            {
                m_OnGetRecordsDelegate(recordsetid, out startindex, out searchindex, out records);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal. All nine handler fields start null and the cookie starts at
        /// 0.
        /// </summary>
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
