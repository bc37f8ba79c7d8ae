/*
 * Makes the target camera render with a replacement shader. The tag limits the swap to objects
 * whose shaders have a matching tag value.
 */
using Galnenix;
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Camera/Replace Camera Shader")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Replace Camera Shader")]
public class ReplaceCameraShader : AbstractCameraEntity
{
    public string ReplacementTag;
    public Shader Shader;

    protected override TriggerResult Trigger(Camera camera)
    {
		if(camera)
		{
			camera.SetReplacementShader(Shader, ReplacementTag);
			return new TriggerResult(this);
		}

		return new TriggerResult(this, 0.0f, false);
    }
}
