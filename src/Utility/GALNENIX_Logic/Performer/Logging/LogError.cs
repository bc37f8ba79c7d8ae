using UnityEngine;
using System;
using Galnenix;

/// <summary>
/// Logs an error each time it is run. Used for debugging.
/// </summary>
[GalnenixLogicMenu("Performer/Logging/Log Error")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Logging/Log Error")]
public class LogError : Performer
{
	/// <summary>
	/// Text to print out as an error.
	/// </summary>
	public string ErrorText;
	
	/// <summary>
	/// The context to print out the ErrorText with (most likely this)
	/// </summary>
	public UnityEngine.Object Context;
	
	protected override Galnenix.TriggerResult OnActivatedByTrigger (object value)
	{
		// Context may be null. When it is set, selecting the console entry highlights that object.
		Debug.LogError(ErrorText, Context);
		return new Galnenix.TriggerResult(this, 0, true);
	}
}
