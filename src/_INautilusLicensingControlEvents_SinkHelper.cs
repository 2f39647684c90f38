namespace GalneNix
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Routes licensing check-out and check-in calls from COM to the stored delegates. A call whose
    /// delegate is null does nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _INautilusLicensingControlEvents_SinkHelper : _INautilusLicensingControlEvents
    {
        public _INautilusLicensingControlEvents_OnCheckOutEventHandler m_OnCheckOutDelegate;

        public _INautilusLicensingControlEvents_OnCheckInEventHandler m_OnCheckInDelegate;

        /// <summary>
        /// Advise cookie for this sink; 0 until a value from Advise is stored.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// errorMessage and licenseId are replaced by the handler's out values when a handler is
        /// set; with no handler, COM gets back the values it passed.
        /// </summary>
        public void OnCheckOut(string feature, string version, ref string errorMessage, ref string licenseId)
        {
            if (this.m_OnCheckOutDelegate != null)
            {
                this.m_OnCheckOutDelegate(feature, version, out errorMessage, out licenseId);
            }
        }

        public void OnCheckIn(string licenseId)
        {
            if (this.m_OnCheckInDelegate != null)
            {
                this.m_OnCheckInDelegate(licenseId);
            }
        }

        /// <summary>
        /// Both delegates start null, so the sink ignores calls until one is assigned.
        /// </summary>
        internal _INautilusLicensingControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnCheckOutDelegate = null;
            this.m_OnCheckInDelegate = null;
        }
    }
}
