/*
 * Serializable request carrying lists of department and task type ids plus a flag requiring an
 * online offer.
 */
using System;
using System.Collections.Generic;

namespace Planner.Domain
{
    [Serializable]
    public class GetTaskTypeVariantsRequest
    {
        public List<Guid> DepartmentIds { get; set; }
        public List<Guid> TaskTypeIds { get; set; }
        public bool MustHaveOnlineOffer { get; set; }
    }
}
