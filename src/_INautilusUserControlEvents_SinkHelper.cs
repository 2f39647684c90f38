/*
 * Answers the six requests for operator, role and workstation names and ids by calling whichever
 * public delegate field matches each one. With no delegate set, a name request returns null and an
 * id request returns 0, so an unanswered request gives an empty result instead of throwing.
 */
namespace GalneNix {
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
    /// hides the class in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _INautilusUserControlEvents_SinkHelper : _INautilusUserControlEvents 
    {
        public _INautilusUserControlEvents_OnGetOperatorNameEventHandler m_OnGetOperatorNameDelegate;
        public _INautilusUserControlEvents_OnGetOperatorIdEventHandler m_OnGetOperatorIdDelegate;
        public _INautilusUserControlEvents_OnGetRoleNameEventHandler m_OnGetRoleNameDelegate;
        public _INautilusUserControlEvents_OnGetRoleIdEventHandler m_OnGetRoleIdDelegate;
        public _INautilusUserControlEvents_OnGetWorkstationNameEventHandler m_OnGetWorkstationNameDelegate;
        public _INautilusUserControlEvents_OnGetWorkstationIdEventHandler m_OnGetWorkstationIdDelegate;
        /// <summary>
        /// The constructor sets this to 0, and nothing else in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;
        public string OnGetOperatorName()
        {
            if (m_OnGetOperatorNameDelegate != null)
            {
                return m_OnGetOperatorNameDelegate();
            }
            return null;
        }
        /// <summary>
        /// A handler that returns 0 cannot be told apart from no handler at all.
        /// </summary>
        public double OnGetOperatorId()
        {
            if (m_OnGetOperatorIdDelegate != null)
            {
                return m_OnGetOperatorIdDelegate();
            }
            return 0;
        }
        public string OnGetRoleName()
        {
            if (m_OnGetRoleNameDelegate != null)
            {
                return m_OnGetRoleNameDelegate();
            }
            return null;
        }
        public double OnGetRoleId()
        {
            if (m_OnGetRoleIdDelegate != null)
            {
                return m_OnGetRoleIdDelegate();
            }
            return 0;
        }
        public string OnGetWorkstationName()
        {
            if (m_OnGetWorkstationNameDelegate != null)
            {
                return m_OnGetWorkstationNameDelegate();
            }
            return null;
        }
        public double OnGetWorkstationId()
        {
            if (m_OnGetWorkstationIdDelegate != null)
            {
                return m_OnGetWorkstationIdDelegate();
            }
            return 0;
        }
        /// <summary>
        /// Being internal, this constructor can only be called from inside this assembly.
        /// </summary>
        internal _INautilusUserControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnGetOperatorNameDelegate = null;
            m_OnGetOperatorIdDelegate = null;
            m_OnGetRoleNameDelegate = null;
            m_OnGetRoleIdDelegate = null;
            m_OnGetWorkstationNameDelegate = null;
            m_OnGetWorkstationIdDelegate = null;
        }
    }
}
