using Galnenix;
using UnityEngine;

/// <summary>
/// Writes debug text (<see cref="DebugText"/>) to the Debug log with an optional context <see cref="UnityEngine.Object"/>.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Logging/Log Debug")]
[GalnenixLogicMenu("Performer/Logging/Log Debug")]
public class LogDebug : Performer
{
	/// <summary>
	/// The string to write to the Debug log.
	/// </summary>
	public string DebugText;
	/// <summary>
	/// A context <see cref="UnityEngine.Object"/> - when selected in the editor, the log entry will ping this object.
	/// </summary>
	public UnityEngine.Object Context;

	/// <inheritdoc cref="Performer.OnActivatedByTrigger"/>
	/// <returns><see cref="TriggerResult"/> with a time of zero and <see cref="TriggerResult.IsSuccessful"/> == true</returns>
	/// <remarks>
	/// <para><inheritdoc cref="Debug.Log(object, UnityEngine.Object)"/></para>
	/// <para><see cref="DebugText"/></para>
	/// <para><see cref="Context"/></para>
	/// </remarks>
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		// Context may be null, in which case the entry has no object to ping.
		Debug.Log(DebugText, Context);
		// This always succeeds and adds no delay.
		return new TriggerResult(this, 0, true);
	}
}
