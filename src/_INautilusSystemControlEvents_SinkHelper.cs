#pragma warning disable CS1591

namespace GalneNix
{
    /// <summary>
    /// Seven parameterless string queries. Each one answers null while its delegate is unset.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INautilusSystemControlEvents_SinkHelper : _INautilusSystemControlEvents
    {
        
        /// <summary>
        /// Public so that the code building the sink can assign the handler directly. The tests
        /// show each handler add counted as a separate connection, so one sink carries the handler
        /// of one add.
        /// </summary>
        public _INautilusSystemControlEvents_OnGetProductEventHandler m_OnGetProductDelegate;
        
        public _INautilusSystemControlEvents_OnGetCompanyEventHandler m_OnGetCompanyDelegate;
        
        public _INautilusSystemControlEvents_OnGetVersionEventHandler m_OnGetVersionDelegate;
        
        public _INautilusSystemControlEvents_OnGetOsTypeEventHandler m_OnGetOsTypeDelegate;
        
        public _INautilusSystemControlEvents_OnGetCpuTypeEventHandler m_OnGetCpuTypeDelegate;

        public _INautilusSystemControlEvents_OnGetComputerNameEventHandler m_OnGetComputerNameDelegate;

        public _INautilusSystemControlEvents_OnGetComputerDetailsEventHandler m_OnGetComputerDetailsDelegate;

        /// <summary>
        /// Zero until an Advise result is stored here.
        /// </summary>
        public int m_dwCookie;
        
        public string OnGetProduct()
        {
            if ((this.m_OnGetProductDelegate != null))
            {
                // The handler's string goes back to the caller unchanged, and an exception thrown
                // in the handler reaches the caller uncaught.
                return this.m_OnGetProductDelegate();
            }
            return null;
        }
        
        public string OnGetCompany()
        {
            if ((this.m_OnGetCompanyDelegate != null))
            {
                return this.m_OnGetCompanyDelegate();
            }
            return null;
        }
        
        public string OnGetVersion()
        {
            if ((this.m_OnGetVersionDelegate != null))
            {
                return this.m_OnGetVersionDelegate();
            }
            return null;
        }
        
        public string OnGetOsType()
        {
            if ((this.m_OnGetOsTypeDelegate != null))
            {
                return this.m_OnGetOsTypeDelegate();
            }
            return null;
        }
        
        public string OnGetCpuType()
        {
            if ((this.m_OnGetCpuTypeDelegate != null))
            {
                return this.m_OnGetCpuTypeDelegate();
            }
            return null;
        }

        public string OnGetComputerName()
        {
            if ((this.m_OnGetComputerNameDelegate != null))
            {
                return this.m_OnGetComputerNameDelegate();
            }
            return null;
        }

        public string OnGetComputerDetails()
        {
            if ((this.m_OnGetComputerDetailsDelegate != null))
            {
                return this.m_OnGetComputerDetailsDelegate();
            }
            return null;
        }

        /// <summary>
        /// Every delegate starts null, so until one is assigned, all seven queries answer null.
        /// </summary>
        internal _INautilusSystemControlEvents_SinkHelper()
        {
            // Internal, so only code in this assembly creates sinks. The fields already default to
            // zero and null, and these assignments only spell out that starting state.
            this.m_dwCookie = 0;
            this.m_OnGetProductDelegate = null;
            this.m_OnGetCompanyDelegate = null;
            this.m_OnGetVersionDelegate = null;
            this.m_OnGetOsTypeDelegate = null;
            this.m_OnGetCpuTypeDelegate = null;
            this.m_OnGetComputerNameDelegate = null;
            this.m_OnGetComputerDetailsDelegate = null;
        }
    }
}

#pragma warning restore CS1591
