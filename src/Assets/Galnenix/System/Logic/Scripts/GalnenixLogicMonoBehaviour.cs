/*
 * Base for logic components, keeping editor layout data (position, comment, execute count) in a
 * properties object that Start drops outside the editor.
 */
using Galnenix;
using UnityEngine;

public class GalnenixLogicMonoBehaviour : MonoBehaviour
{
    [System.NonSerialized]
    protected GalnenixLogicProperties GalnenixLogicProperties = new GalnenixLogicProperties();

    public float XPosition
    {
        get { return GalnenixLogicProperties.XPosition; }
        set { GalnenixLogicProperties.XPosition = value; }
    }
    public float YPosition
    {
        get { return GalnenixLogicProperties.YPosition; }
        set { GalnenixLogicProperties.YPosition = value; }
    }
    public string Comment
    {
        // A null comment reads as an empty string.
        get { return GalnenixLogicProperties.Comment ?? string.Empty; }
        set { GalnenixLogicProperties.Comment = value; }
    }

    public virtual void Start()
    {
        // Outside the editor the properties become null, so GetProperties returns null there and
        // IncrementExecuteCount does nothing.
        if (!Application.isEditor)
            GalnenixLogicProperties = null;
    }

    public GalnenixLogicProperties GetProperties()
    {
        return GalnenixLogicProperties;
    }

    public void IncrementExecuteCount()
    {
        if (GalnenixLogicProperties != null)
            GalnenixLogicProperties.ExecuteCount++;
    }
}
