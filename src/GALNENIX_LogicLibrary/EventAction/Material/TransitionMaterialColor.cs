using System;
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action transitions a Color Material property between the current value and a new Color.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Material/Material/Variables/Transition Color")]
[GalnenixLogicMenu("Performer/Component/Material/Variables/Transition Color")]
public class TransitionMaterialColor : AbstractMaterialEntity
{
	public float 	TransitionTime = 1.0f;
	public Color 	Color;
	private Color	previousColor;
	
	protected override TriggerResult Trigger (Material material)
	{
		if ( material )
		{
			// Captured on each trigger, so a second trigger mid-fade starts from the partly faded
			// color. Nothing here stops the earlier coroutine.
			previousColor = material.color;
			return new TriggerResult(this, StartCoroutine(ColorTransition.LerpMaterialColor(material, previousColor, Color, TransitionTime)) );
		}
		return new TriggerResult(this, 0, false);
	}
}
