using System.Collections;
using Galnenix;
using UnityEngine;

/// <summary>
/// Send an event when the scene is rendered after rendering everything in a scene.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Render/Post Render")]
[GalnenixLogicMenu("Event/Render/Post Render")]
public class OnPostRenderEvent : BaseEvent
{
    /// <summary>
    /// Unity only sends OnPostRender to scripts on a camera's GameObject.
    /// </summary>
    public IEnumerator OnPostRender()
    {
        ActivateEvent();
        yield break;
    }
}
