using UnityEngine;
using Galnenix;

/// <summary>
/// Toggle Renderer Enable.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Renderer/GameObject Renderer Enable Toggle", GalnenixLogicEntityNotification.New)]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Renderer/GameObject Renderer Enable Toggle")]
public class GameObjectRendererEnableToggle : AbstractGameObjectEntityToggle
{
	/// <summary>
	/// The affect children recursively toggle.
	/// </summary>
	public bool AffectChildrenRecursively = false;
	
	/// <summary>
	/// Gets the current enable state of the Renderer target.
	/// </summary>
	/// <param name="target">Renderer target.</param>
	protected override bool GetCurrent(GameObject target)
	{
		// The legacy renderer shortcut returns null when the GameObject has no Renderer.
		Renderer r = target.renderer;
		
		// A GameObject without a renderer counts as disabled.
		return r != null ? r.enabled : false;
	}
	
	/// <summary>
	/// Toggles current enable state of the Renderer target.
	/// </summary>
	/// <param name="target">Renderer target.</param>
	protected override TriggerResult SetCurrent(GameObject target, bool current)
	{
		Renderer r = target.renderer;
		
		// When recursing, a missing renderer on the root is not a failure, and the children are
		// still processed.
		if(AffectChildrenRecursively)
		{
			TriggerResult result = new TriggerResult(this);
			if(r != null)
			{
				r.enabled = current;
			}
			// The children's results are merged into this result, so one TriggerResult covers the
			// whole call.
			result.AddResult(AffectChildren(target));
			return result;
		}
		else if(r != null)
		{
			r.enabled = current;

			return new TriggerResult(this);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
	
	/// <summary>
	/// Affects the children toggle state recursively.
	/// </summary>
	/// <param name="target">Target GameObject</param>
	private TriggerResult AffectChildren(GameObject target)
	{
		TriggerResult result = new TriggerResult(this);
		
		Transform parent = target.transform;
		// Only direct children are iterated here, and the count is read once before the loop.
		int childCount = parent.GetChildCount();
		for (int i = 0; i < childCount; i++)
		{
			Transform child = parent.GetChild(i);
			// Children go through ToggleGameObject rather than being assigned current directly.
			result.AddResult(ToggleGameObject(child.gameObject));
		}
		
		return result;
	}
}
