/*
 * Forwards each of the four popup menu callbacks that a COM source invokes to the matching
 * delegate field, doing nothing when that field is null.
 */
using System.Runtime.InteropServices;

namespace GalneNix {
/// <summary>
/// FHidden hides the class in type library browsers, and ClassInterfaceType.None generates no class
/// interface, so COM sees only the implemented events interface.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
public sealed class _INautilusPopupMenuControlEvents_SinkHelper : _INautilusPopupMenuControlEvents
{
    /// <summary>
    /// Null by default, so a callback arriving with no delegate assigned is ignored.
    /// </summary>
    public _INautilusPopupMenuControlEvents_OnPopupMenuEventHandler m_OnPopupMenuDelegate = null;
    public void OnPopupMenu(double cookie, string Tag )
    {
        if (m_OnPopupMenuDelegate != null)
        {
            m_OnPopupMenuDelegate(cookie, Tag);
            return;
        }
    }

    public _INautilusPopupMenuControlEvents_OnPopupMenuAtPositionEventHandler m_OnPopupMenuAtPositionDelegate = null;
    public void OnPopupMenuAtPosition(double cookie, string Tag, int x, int y )
    {
        if (m_OnPopupMenuAtPositionDelegate != null)
        {
            m_OnPopupMenuAtPositionDelegate(cookie, Tag, x, y);
            return;
        }
    }

    public _INautilusPopupMenuControlEvents_OnPopupMenuSelectDefaultEventHandler m_OnPopupMenuSelectDefaultDelegate = null;
    public void OnPopupMenuSelectDefault(double cookie, string Tag )
    {
        if (m_OnPopupMenuSelectDefaultDelegate != null)
        {
            m_OnPopupMenuSelectDefaultDelegate(cookie, Tag);
            return;
        }
    }

    public _INautilusPopupMenuControlEvents_OnPopupMenuSelectByNameEventHandler m_OnPopupMenuSelectByNameDelegate = null;
    public void OnPopupMenuSelectByName(double cookie, string Tag, string Name )
    {
        if (m_OnPopupMenuSelectByNameDelegate != null)
        {
            m_OnPopupMenuSelectByNameDelegate(cookie, Tag, Name);
            return;
        }
    }

    /// <summary>
    /// Starts at 0 and is only stored here; this class itself never reads it.
    /// </summary>
    public int m_dwCookie = 0;

    /// <summary>
    /// Internal, so only code in this assembly can create helpers.
    /// </summary>
    internal _INautilusPopupMenuControlEvents_SinkHelper()
    {
    }
}
}
