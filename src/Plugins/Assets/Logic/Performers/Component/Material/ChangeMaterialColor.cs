using UnityEngine;
using Galnenix;

/// <summary>
/// Change Material Color.
/// <para>Change material base color.</para>
/// <para>Component(s) Required: <see cref="Material"/></para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Material/Material/Variables/Change Color")]
[GalnenixLogicMenu("Performer/Component/Material/Variables/Change Color")]
public class ChangeMaterialColor : AbstractMaterialEntity
{
	/// <summary>
	/// The default is white, which is (1, 1, 1, 1).
	/// </summary>
	public Color Color = Color.white;
	
	protected override TriggerResult Trigger (Material material)
	{
		if(material)
		{
			// material.color sets the shader's main color property, so shaders without that
			// property show no change.
			material.color = Color;
			return new TriggerResult(this, 0.0f, true);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
