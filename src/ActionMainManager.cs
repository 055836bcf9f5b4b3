/*
 * Keeps a list of ActionManager objects, runs UpdateLogic on each enabled one every tick, and then
 * drops the disabled ones. RemoveActionManager only clears enable, so an entry stays in the list
 * until the sweep at the end of the next UpdateLogic.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActionMainManager
{
    private List<ActionManager> m_listActionMain = new System.Collections.Generic.List<ActionManager>();

    public void UpdateLogic()
    {
        for (int i = 0; i < m_listActionMain.Count; i++)
        {
            if (m_listActionMain[i].enable)
                m_listActionMain[i].UpdateLogic();
        }
        // Walks backwards so that removing an entry doesn't shift the indices still to be visited.
        for (int i = m_listActionMain.Count - 1; i >= 0; i--)
        {
            if (!m_listActionMain[i].enable)
            {
                m_listActionMain.Remove(m_listActionMain[i]);
            }
        }
    }

    public void AddActionManager(ActionManager actionManager)
    {
        m_listActionMain.Add(actionManager);
    }

    public void RemoveActionManager(ActionManager actionManager)
    {
        actionManager.enable = false;
    }

    public void Release()
    {
        for (int i = m_listActionMain.Count - 1; i >= 0; i--)
        {
            m_listActionMain.Remove(m_listActionMain[i]);
        }
    }
}
