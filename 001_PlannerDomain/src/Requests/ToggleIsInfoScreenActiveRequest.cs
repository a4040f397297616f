/*
 * Carries an info screen id and the active state to give it. The target state is passed
 * explicitly, and private setters fix both values after construction.
 */
using System;

namespace Planner.Domain.Requests
{
    [Serializable]
    public class ToggleIsInfoScreenActiveRequest
    {
        public ToggleIsInfoScreenActiveRequest(Guid infoScreenId, bool isInfoScreenActive)
        {
            InfoScreenId = infoScreenId;
            IsInfoScreenActive = isInfoScreenActive;
        }

        public Guid InfoScreenId { get; private set; }
        public bool IsInfoScreenActive { get; private set; }
    }
}
