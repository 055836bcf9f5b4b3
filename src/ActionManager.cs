using System.Collections.Generic;

/// <summary>
/// Runs its actions each frame. An action may remove itself or add another while it runs: each
/// pass runs over a copy, and an action removed in the pass is skipped.
/// </summary>
public class ActionManager
{
    public bool enable = true;
    private List<BaseAction> m_listAction = new List<BaseAction>();

    public void AddAction(BaseAction action)
    {
        action.manager = this;
        m_listAction.Add(action);
    }

    public void RemoveAction(BaseAction action)
    {
        m_listAction.Remove(action);
        action.manager = null;
    }

    public void UpdateLogic()
    {
        foreach (BaseAction action in m_listAction.ToArray())
        {
            if (action.manager == this)
            {
                action.UpdateLogic();
            }
        }
    }

    public void StopAllAction()
    {
        foreach (BaseAction action in m_listAction.ToArray())
        {
            RemoveAction(action);
        }
    }
}
