namespace GalneNix
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None stops COM from getting a generated class interface, so the sink is
    /// reached only through the event interface it implements. FHidden hides the type in type
    /// library listings.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _INautilusImageListControlEvents_SinkHelper : _INautilusImageListControlEvents
    {
        /// <summary>
        /// The provider sets at most one of these four delegates per sink; the others stay null,
        /// and their calls are ignored.
        /// </summary>
        public _INautilusImageListControlEvents_OnGetLargeImageListHandleEventHandler m_OnGetLargeImageListHandleDelegate;

        public _INautilusImageListControlEvents_OnGetSmallImageListHandleEventHandler m_OnGetSmallImageListHandleDelegate;

        public _INautilusImageListControlEvents_OnAddIconEventHandler m_OnAddIconDelegate;

        public _INautilusImageListControlEvents_OnGetSmallIconEventHandler m_OnGetSmallIconDelegate;

        /// <summary>
        /// The Advise cookie. It is 0 until the provider stores the value returned by Advise, and
        /// Unadvise uses it.
        /// </summary>
        public int m_dwCookie;

        public void OnGetLargeImageListHandle(ref int imageListHandle)
        {
            if (this.m_OnGetLargeImageListHandleDelegate != null)
            {
                // The handler takes an out parameter, so when one is set it must assign
                // imageListHandle, and whatever COM passed in is replaced. With no handler set, the
                // ref value goes back to COM unchanged.
                this.m_OnGetLargeImageListHandleDelegate(out imageListHandle);
            }
        }

        public void OnGetSmallImageListHandle(ref int imageListHandle)
        {
            if (this.m_OnGetSmallImageListHandleDelegate != null)
            {
                this.m_OnGetSmallImageListHandleDelegate(out imageListHandle);
            }
        }

        /// <summary>
        /// iconIndex is replaced by the handler's out value only when a handler is set; otherwise
        /// COM gets back the value it passed.
        /// </summary>
        public void OnAddIcon(string iconName, ref int iconIndex)
        {
            if (this.m_OnAddIconDelegate != null)
            {
                this.m_OnAddIconDelegate(iconName, out iconIndex);
            }
        }

        /// <summary>
        /// iconIndex is passed through as given; iconHandle follows the same rule as in
        /// OnAddIcon.
        /// </summary>
        public void OnGetSmallIcon(int iconIndex, ref int iconHandle)
        {
            if (this.m_OnGetSmallIconDelegate != null)
            {
                this.m_OnGetSmallIconDelegate(iconIndex, out iconHandle);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks. All delegates start null, so an advised
        /// sink ignores events until the provider assigns one.
        /// </summary>
        internal _INautilusImageListControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnGetLargeImageListHandleDelegate = null;
            this.m_OnGetSmallImageListHandleDelegate = null;
            this.m_OnAddIconDelegate = null;
            this.m_OnGetSmallIconDelegate = null;
        }
    }
}
