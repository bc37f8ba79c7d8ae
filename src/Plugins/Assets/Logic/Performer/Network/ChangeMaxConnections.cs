using UnityEngine;
using Galnenix;

/// <summary>
/// Change Max Connections
/// <para>Max connections on network.</para>
/// </summary>
[GalnenixLogicMenu("Performer/Network/Variables/Change Max Connections")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Variables/Change Max Connections")]
public class ChangeMaxConnections : Performer
{
	/// <summary>
	/// Max connection.
	/// </summary>
	public int MaxConnections = 2;
	
	protected override TriggerResult OnActivatedByTrigger (object value = null)
	{
		// This is an application-wide static setting. The default of 2 is passed through with no
		// range check here.
		Network.maxConnections = MaxConnections;
		return new TriggerResult(this, 0.0f, true);
	}
}
