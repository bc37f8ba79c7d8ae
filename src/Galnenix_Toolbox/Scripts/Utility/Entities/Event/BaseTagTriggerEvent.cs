using UnityEngine;
using Galnenix;

/// <summary>
/// Fires its event when a collider carries one of the selected tags.
/// </summary>
public class BaseTagTriggerEvent : BaseEvent
{
    #region Animator-Inspector-Fields
    [SerializeField]
    private bool toggleDebug = false;
    [UseTagSelector]
    public string[] TagsToCheck = new string[] {"Player"};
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
    protected void Activate(Collider other)
    {
        if (TagMatches(other))
        {
            // The collider is passed on as the event's payload.
            ActivateEvent(other);
        }
    }

    /// <summary>
    /// Determines whether this instance is tag matches the specified colliderToMatch.
    /// </summary>
    /// <returns>
    /// <c>true</c> if this instance is tag matches the specified colliderToMatch; otherwise, <c>false</c>.
    /// </returns>
    protected bool TagMatches (Collider colliderToMatch)
    {
        if (toggleDebug)
        {
            // The log names only the first tag, though every tag is checked.
            Debug.Log("Checking to see if " + colliderToMatch.tag + " matches with " + TagsToCheck[0], colliderToMatch);
        }
        return TagIsInsideTrigger.AnyTagMatches(colliderToMatch, TagsToCheck);
    }
    #endregion
}
