using UnityEngine;

/// <summary>
/// Base input event that observes user input.
/// </summary>
public abstract class BaseInputEvent : BaseEvent
{
	/// <summary>
	/// Enter which input to check for. Fill in a lot of them if you like.
	/// </summary>
	public string[] Inputs = new string[] { "Use" };

	/// <summary>
	/// Unity calls this every frame, so the event fires on each frame that CheckInput accepts the
	/// configured inputs. It passes no value.
	/// </summary>
	public void Update() 
	{
		if (CheckInput(Inputs))
		{
			ActivateEvent (null);
		}
	}

	/// <summary>
	/// Determines the checking of the button press.
	/// </summary>
	protected abstract bool CheckInput (params string[] inputs);
}
