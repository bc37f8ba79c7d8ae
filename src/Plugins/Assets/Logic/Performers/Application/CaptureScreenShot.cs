using UnityEngine;
using Galnenix;

/// <summary>
/// Capture Screen Shot
/// <para>Captures a screenshot to disk at the end of the frame</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Application/Capture Screen Shot")]
[GalnenixLogicMenu("Performer/Application/Capture Screen Shot")]
public class CaptureScreenShot : Performer
{
	/// <summary>
	/// Where the file will be saved.
	/// </summary>
	public string FileName = "Screenshot_ponh.png";
	
	/// <summary>
	/// Raises the activated by trigger event.
	/// </summary>
	/// <returns>The activated by trigger.</returns>
	/// <param name="value">Value.</param>
	protected override TriggerResult OnActivatedByTrigger (object value = null)
	{
		// A null or empty name gives a false result instead of a capture.
		if(!string.IsNullOrEmpty(FileName))
		{
			// The capture is written at the end of the frame, so the file is not yet on disk when
			// this returns.
			Application.CaptureScreenshot(FileName);
			return new TriggerResult(this, 0.0f, true);
		}
		else
			return new TriggerResult(this, 0.0f, false);
	}
}
