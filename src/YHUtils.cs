using UnityEngine;

public static class YHUtils
{
    /// <summary>
    /// Searches every child of root at any depth, breadth first, for an object of that name; null
    /// when there is none.
    /// </summary>
    public static GameObject FindGameObjectByNameInAllChildren(GameObject root, string name)
    {
        var queue = new System.Collections.Generic.Queue<Transform>();
        queue.Enqueue(root.transform);
        while (queue.Count > 0)
        {
            Transform t = queue.Dequeue();
            for (int i = 0; i < t.childCount; i++)
            {
                Transform child = t.GetChild(i);
                if (child.name == name)
                {
                    return child.gameObject;
                }
                queue.Enqueue(child);
            }
        }
        return null;
    }

    /// <summary>
    /// Loads the prefab at the Resources path and clones it under parent.
    /// </summary>
    public static GameObject Instantiate(string resourcesPath, Transform parent)
    {
        return Object.Instantiate(Resources.Load<GameObject>(resourcesPath), parent);
    }
}
