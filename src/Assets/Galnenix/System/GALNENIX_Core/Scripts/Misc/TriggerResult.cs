using System;
using UnityEngine;

namespace Galnenix
{
    /// <summary>
    /// Any entity that performs an action returns information back as to what the action was and if it was successful
    /// </summary>
    [Serializable]
    public class TriggerResult
    {
        /// <summary>
        /// Self is the component that produced this result.
        /// </summary>
        public Component Self;
        /// <summary>
        /// Gets a value indicating if the action is successful or not.
        /// </summary>
        bool isSuccessful;
        public bool IsSuccessful
        {
            get { return isSuccessful; }
            set { isSuccessful = value; }
        }

        /// <summary>
        /// Gets or sets the time to execute if there is a wait.
        /// </summary>
        /// <value>The time to execute.</value>
        float timeToExecute;
        public float TimeToExecute
        {
            get { return timeToExecute; }
            set { timeToExecute = value; }
        }

        YieldInstruction yieldInstruction;
        public YieldInstruction YieldInstruction
        {
            get { return yieldInstruction; }
            set { yieldInstruction = value; }
        }

        /// <summary>
        /// Defaults mean success with no wait; YieldInstruction stays null, so only the time delay
        /// applies.
        /// </summary>
        public TriggerResult(Component self, float timeToExeceute = 0, bool success = true)
        {
            Self = self;
            IsSuccessful = success;
            TimeToExecute = timeToExeceute;
        }

        public TriggerResult(Component self, YieldInstruction yield)
        {
            Self = self;
            YieldInstruction = yield;
            IsSuccessful = true;
        }

        /// <summary>
        /// Copies every field, YieldInstruction included.
        /// </summary>
        public TriggerResult(TriggerResult result)
            : this(result.Self, result.TimeToExecute, result.IsSuccessful)
        {
            YieldInstruction = result.YieldInstruction;
        }

        /// <summary>
        /// Used to do a logical AND on multiple actions from a game object batcher so that if some actions fail,
        /// the whole operation will fail
        /// </summary>
        /// <param name="result">The result.</param>
        public void AddResult(TriggerResult result)
        {
            // Logical AND: one failed result makes the combined result fail.
            IsSuccessful &= result.IsSuccessful;
            // Waits add up, for example 0.5 and 1.5 give 2.
            TimeToExecute += result.TimeToExecute;
            // A later non-null yield replaces the earlier one, and a null one keeps it.
            YieldInstruction = result.YieldInstruction ?? YieldInstruction;
        }
    }
}
