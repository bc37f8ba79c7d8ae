/*
 * Performer that writes its configured text as a Unity warning, with an optional context object
 * that the console highlights when the entry is selected.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Logging/Log Warning")]
[Galnenix.GalnenixLogicMenu("Performer/Logging/Log Warning")]
public class LogWarning : Performer
{
    public string WarningText;
    public Object Context;

    protected override Galnenix.TriggerResult OnActivatedByTrigger(object value)
    {
        Debug.LogWarning(WarningText, Context);
        return new Galnenix.TriggerResult(this);
    }
}
