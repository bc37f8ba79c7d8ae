using Galnenix;
using UnityEngine;

/// <summary>
/// Changes <see cref="QualitySettings.anisotropicFiltering"/>.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/QualitySettings/Toggle Anisotropic Filtering")]
[GalnenixLogicMenu("Performer/QualitySettings/Toggle Anisotropic Filtering")]
public class ToggleAnisotropicFiltering : Performer
{
	/// <summary>
	/// Defines whether Anisotropic Filtering will be enabled, forced on, or disabled.
	/// </summary>
	public AnisotropicFiltering AnisotropicFiltering = AnisotropicFiltering.Enable;

	/// <inheritdoc cref="Performer.OnActivatedByTrigger"/>
	/// <remarks>
	/// <para><see cref="AnisotropicFiltering"/></para>
	/// <para><inheritdoc cref="QualitySettings.anisotropicFiltering"/></para>
	/// </remarks>
	protected override TriggerResult OnActivatedByTrigger(object value = null)
	{
		// Despite the class name, this sets the chosen mode rather than flipping the current one.
		// It is a global quality setting and affects all textures.
		QualitySettings.anisotropicFiltering = AnisotropicFiltering;
		return new TriggerResult(this, 0, true);
	}
}
