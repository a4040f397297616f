/*
 * Holds a payer's email address and name as public fields.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskPaymentPersonDto
    {
        public string EmailAddress;
        public string Name;
    }
}
