/// <summary>
/// Serializable per-entity data: comment, x and y position, execute count and nested properties for
/// each target slot. GetTargetProperty grows the array on demand, filling empty slots.
/// </summary>
[System.Serializable]
public class GalnenixLogicProperties
{
    public string Comment = string.Empty;
    public float XPosition = 0f;
    public float YPosition = 0f;
    public int ExecuteCount = 0;
    public GalnenixLogicProperties[] TargetProperties = new GalnenixLogicProperties[0];

    public GalnenixLogicProperties GetTargetProperty(int child)
    {
        if (child >= TargetProperties.Length)
        {
            var grown = new GalnenixLogicProperties[child + 1];
            TargetProperties.CopyTo(grown, 0);
            for (int index = 0; index < grown.Length; index++)
            {
                if (grown[index] == null)
                {
                    var created = new GalnenixLogicProperties { XPosition = XPosition + 400f };
                    // Example: XPosition 100 and slot 2 give 100 + 400 + 400 = 900.
                    created.XPosition += 200 * index;
                    grown[index] = created;
                }
            }
            TargetProperties = grown;
        }
        return TargetProperties[child];
    }
}
