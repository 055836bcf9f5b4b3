public delegate void ActionCallback();

/// <summary>
/// One action run by an ActionManager each frame until it removes itself.
/// </summary>
public class BaseAction
{
    public string name;
    public ActionCallback actionCallBackFunction;
    public ActionManager manager;

    public virtual void UpdateLogic()
    {
    }

    public void RemoveSelfFromManager()
    {
        if (manager != null)
        {
            manager.RemoveAction(this);
        }
    }
}
