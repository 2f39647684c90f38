/*
 * Answers _INautilusConfigControlEvents queries from COM. Each query names an item, and the helper
 * returns whatever the handler in the matching delegate field returns. If no handler is set, the
 * caller gets the type's default: false from the three bool queries, 0.0 from the double query and
 * null from the string query. This means an unhandled existence or security check reads as false.
 * m_dwCookie starts at 0 and is filled in by the code that connects the helper.
 */
#pragma warning disable CS1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INautilusConfigControlEvents_SinkHelper : _INautilusConfigControlEvents
    {
        
        /// <summary>
        /// Each field is public and holds at most one handler. Code outside the helper assigns it.
        /// </summary>
        public _INautilusConfigControlEvents_OnGetBooleanItemEventHandler m_OnGetBooleanItemDelegate;
        
        public _INautilusConfigControlEvents_OnGetStringItemEventHandler m_OnGetStringItemDelegate;
        
        public _INautilusConfigControlEvents_OnGetDoubleItemEventHandler m_OnGetDoubleItemDelegate;

        public _INautilusConfigControlEvents_OnCheckItemExistsEventHandler m_OnCheckItemExistsDelegate;

        public _INautilusConfigControlEvents_OnCheckSecurityEventHandler m_OnCheckSecurityDelegate;

        /// <summary>
        /// Starts at 0 until the connecting code stores the cookie it got back for this helper.
        /// </summary>
        public int m_dwCookie;
        
        public bool OnGetBooleanItem(string itemName)
        {
            if ((this.m_OnGetBooleanItemDelegate != null))
            {
                return this.m_OnGetBooleanItemDelegate(itemName);
            }
            return default(bool);
        }
        
        public string OnGetStringItem(string itemName)
        {
            if ((this.m_OnGetStringItemDelegate != null))
            {
                // The handler's string goes back to COM as it is, including when the handler
                // returns null.
                return this.m_OnGetStringItemDelegate(itemName);
            }
            // This is null, not an empty string, so callers must handle a null item value.
            return null;
        }
        
        public double OnGetDoubleItem(string itemName)
        {
            if ((this.m_OnGetDoubleItemDelegate != null))
            {
                return this.m_OnGetDoubleItemDelegate(itemName);
            }
            // With no handler this returns 0.0, which looks the same as an item whose real value
            // is zero.
            return default(double);
        }

        public bool OnCheckItemExists(string itemName)
        {
            if ((this.m_OnCheckItemExistsDelegate != null))
            {
                return this.m_OnCheckItemExistsDelegate(itemName);
            }
            return default(bool);
        }

        public bool OnCheckSecurity(string itemName)
        {
            if ((this.m_OnCheckSecurityDelegate != null))
            {
                // Only the handler decides whether the check passes. There is no fallback other
                // than the false returned below.
                return this.m_OnCheckSecurityDelegate(itemName);
            }
            return default(bool);
        }

        /// <summary>
        /// The constructor is internal, so only this assembly creates helpers. All handlers start
        /// null and the cookie starts at 0.
        /// </summary>
        internal _INautilusConfigControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnGetBooleanItemDelegate = null;
            this.m_OnGetStringItemDelegate = null;
            this.m_OnGetDoubleItemDelegate = null;
            this.m_OnCheckItemExistsDelegate = null;
            this.m_OnCheckSecurityDelegate = null;
        }
    }
}

#pragma warning restore CS1591
