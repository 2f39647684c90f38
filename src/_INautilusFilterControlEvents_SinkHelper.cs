/*
 * Receives the two _INautilusFilterControlEvents calls from COM and passes each one, together with
 * its double cookie argument, to the handler in the matching field. The handler's out value
 * becomes WhereClauseOut. With no handler set, the ref string goes back to COM unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace GalneNix {
[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
public sealed class _INautilusFilterControlEvents_SinkHelper : _INautilusFilterControlEvents
{
    public _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler m_OnGetFilterWhereStatementDelegate = null;
    public void OnGetFilterWhereStatement(double cookie, ref string WhereClauseOut )
    {
        if (m_OnGetFilterWhereStatementDelegate != null)
        {
            m_OnGetFilterWhereStatementDelegate(cookie, out WhereClauseOut);
            return;
        }
    }

    public _INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler m_OnPromptForFilterWhereStatementDelegate = null;
    /// <summary>
    /// OkCancelButton goes to the handler as it is. WhereClauseOut follows the same rule as in
    /// OnGetFilterWhereStatement.
    /// </summary>
    public void OnPromptForFilterWhereStatement(double cookie, bool OkCancelButton, ref string WhereClauseOut )
    {
        if (m_OnPromptForFilterWhereStatementDelegate != null)
        {
            m_OnPromptForFilterWhereStatementDelegate(cookie, OkCancelButton, out WhereClauseOut);
            return;
        }
    }

    /// <summary>
    /// This connection cookie is separate from the double cookie argument that both calls receive.
    /// It starts at 0.
    /// </summary>
    public int m_dwCookie = 0;

    internal _INautilusFilterControlEvents_SinkHelper()
    {
    }
}
}
