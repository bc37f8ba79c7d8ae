using UnityEngine;

/// <summary>
/// Records which component triggered an entity, and when it last did.
/// </summary>
public class ComponentTime
{
    public Component Component;
    public float TimeExecuted;

    public ComponentTime(Component component)
    {
        Component = component;
        TimeExecuted = Time.time;
    }
}
