using Galnenix;

/// <summary>
/// [GALNENIX Layer: CONDITION]
/// 
/// Determines if a set amount of time has passed.
/// </summary>
[UnityEngine.AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Cooldown")]
[GalnenixLogicMenu("Condition/Cooldown")]
public class CooldownCondition : AbstractCondition
{
    /// <summary>
    /// The amount of time that must pass.
    /// </summary>
    public float CooldownTime = 0f;

    /// <summary>
    /// When this entity was last triggered.
    /// </summary>
    protected float LastExecutionTime = 0f;

    /// <summary>
    /// While this is false the next check passes whatever the timing, so the first evaluation never
    /// waits.
    /// </summary>
    private bool hasBeenTriggeredOnce = false;

    /// <summary>
    /// Takes no parameters.
    /// </summary>
    /// <returns>True if the cooldown has passed or this is being invoked for the first time, false otherwise.</returns>
    protected override bool IsConditionSatisfied()
    {
        // The check comes before any bookkeeping. Moving the assignment of hasBeenTriggeredOnce
        // above it would make the first call wait a full cooldown.
        bool passed = this.CheckCoolDown();
        if(passed)
        {
            // The timer restarts only on a pass, so failed checks never push the next pass further
            // out. With CooldownTime 2 and a pass at 10, checks at 11 fail and a check at 12
            // passes and restarts from 12.
            this.LastExecutionTime = UnityEngine.Time.time;           
        }
        this.hasBeenTriggeredOnce = true;
        return passed;
    }

    /// <summary>
    /// Passes once LastExecutionTime plus CooldownTime is at or before Time.time, in seconds since
    /// startup, or on the very first check.
    /// </summary>
    private bool CheckCoolDown()
    {
        return this.LastExecutionTime + this.CooldownTime <= UnityEngine.Time.time || !this.hasBeenTriggeredOnce;
    }


    /// <summary>
    /// If the condition is met, the cooldown is cleared; otherwise it is restarted.
    /// </summary>
    /// <param name="isConditionMet">If true, the cooldown time and last execution time are set to zero. Otherwise, the cooldown restarts from the current time.</param>
    protected override void SetConditionState(bool isConditionMet)
    {
        if(isConditionMet)
        {
            // Zeroing both makes 0 + 0 <= Time.time hold, so every later check passes until
            // CooldownTime is given a value again.
            this.LastExecutionTime = 0f;
            this.CooldownTime = 0f;
        }
        else
        {
            // Only the start time moves, so the next pass comes a full CooldownTime from now.
            this.LastExecutionTime = UnityEngine.Time.time;
        }
    }
}
