/*
 * Destroys the target Unity object when triggered, choosing between deferred Destroy and immediate
 * DestroyImmediate by Type; a null target reports failure.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Destroy Object")]
[Galnenix.GalnenixLogicMenu("Performer/Object/Destroy Object")]
public class DestroyObject : AbstractObjectEntity
{
    public DestroyType Type = DestroyType.ObjectDestroy;

    protected override TriggerResult Trigger(Object unityObject)
    {
        if (unityObject != null)
        {
            switch (Type)
            {
                // Destroy defers the actual removal to later in the frame, so code running after
                // this call can still see the object.
                case DestroyType.ObjectDestroy:
                    Destroy(unityObject);
                    break;
                case DestroyType.ObjectDestroyImmediate:
                    DestroyImmediate(unityObject);
                    break;
            }

            return new TriggerResult(this);
        }
        else
            return new TriggerResult(this, 0, false);
    }
}
