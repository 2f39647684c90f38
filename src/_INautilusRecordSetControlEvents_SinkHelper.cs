/*
 * Receives the record-set control's COM event calls and forwards each one to the single .NET
 * delegate stored for it, doing nothing when that delegate is null. A provider creates one helper
 * per subscription and keeps its Advise cookie in m_dwCookie for Unadvise.
 */
using System.Runtime.InteropServices;

namespace GalneNix
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _INautilusRecordSetControlEvents_SinkHelper : _INautilusRecordSetControlEvents
    {
        public _INautilusRecordSetControlEvents_OnOpenADORecordSetEventHandler m_OnOpenADORecordSetDelegate;
        public _INautilusRecordSetControlEvents_OnDestroyRecordSetEventHandler m_OnDestroyRecordSetDelegate;
        public int m_dwCookie;

        public void OnOpenADORecordSet(string sProgID, int connection, ref int maxRecords, ref int filter, ref string errorStatus)
        {
            if (m_OnOpenADORecordSetDelegate != null)
            {
                // The COM ref arguments are passed to the handler as out, so it must assign all
                // three, and the values it sets go back to the caller.
                m_OnOpenADORecordSetDelegate(sProgID, connection, out maxRecords, out filter, out errorStatus);
            }
        }
        public void OnDestroyRecordSet(int connection)
        {
            if (m_OnDestroyRecordSetDelegate != null)
            {
                m_OnDestroyRecordSetDelegate(connection);
            }
        }

        internal _INautilusRecordSetControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnOpenADORecordSetDelegate = null;
            m_OnDestroyRecordSetDelegate = null;
        }
    }
}
