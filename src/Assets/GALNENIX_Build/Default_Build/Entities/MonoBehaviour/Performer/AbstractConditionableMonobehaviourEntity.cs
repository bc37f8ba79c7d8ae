/*
 * Gates activation on the component being enabled and its condition being met. DoActivateTrigger
 * checks CanActivateTrigger, increments the execute count, then hands the value to the subclass's
 * OnActivatedByTrigger; a blocked call returns a failed result without running the subclass. The
 * parameterless overload passes this component and a null value.
 */
using UnityEngine;
using Galnenix;

public abstract class AbstractConditionableMonobehaviourEntity : AbstractConditionableMonoBehaviour, IEntity
{
    #region Animator-Inspector-Fields
    #endregion
    #region Serialized-Fields
    #endregion
    #region Checking-Can-Call-Method-Is-True
    #endregion
    #region De-serialization-Fields
    #endregion
    #region All-Other-Fields
    #endregion
    #region Methods

    /// <param name="value">
    /// A <see cref="System.Object"/>
    /// </param>
    /// <returns>
    /// A <see cref="TriggerResult"/>
    /// </returns>
    protected abstract TriggerResult OnActivatedByTrigger(object value);
    #endregion

    #region Default-Methods
    public TriggerResult DoActivateTrigger ( Component component, object value = null)
    {
        if (CanActivateTrigger() )
        {
            IncrementExecuteCount();
            return OnActivatedByTrigger(value);
        }
        return new TriggerResult(this, 0, false);
    }

    public TriggerResult DoActivateTrigger ()
    {
        return DoActivateTrigger ( this, null );
    }

    protected bool CanActivateTrigger ( )
    {
        return enabled && IsConditionMet ( ) ;
    }
    #endregion
}
