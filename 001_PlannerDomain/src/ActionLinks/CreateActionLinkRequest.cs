/*
 * Immutable request to create an action link of a given ActionLinkTypeEnum for one person status,
 * optionally carrying a URL to redirect to after the action. Every value is get-only and can be
 * set only in a constructor.
 */
using System;
using Planner.Domain.Enums;

namespace Planner.Domain.ActionLinks
{
    [Serializable]
    public class CreateActionLinkRequest
    {
        public Guid PersonStatusId { get; }
        public ActionLinkTypeEnum ActionLinkType { get; }
        public string AfterActionRedirectUrl { get; }

        public CreateActionLinkRequest(Guid personStatusId, ActionLinkTypeEnum actionLinkType, string afterActionRedirectUrl)
        {
            this.PersonStatusId = personStatusId;
            this.ActionLinkType = actionLinkType;
            this.AfterActionRedirectUrl = afterActionRedirectUrl;
        }

        /// <summary>
        /// Leaves AfterActionRedirectUrl null, because an unassigned get-only auto-property keeps
        /// its default.
        /// </summary>
        public CreateActionLinkRequest(Guid personStatusId, ActionLinkTypeEnum actionLinkType)
        {
            this.PersonStatusId = personStatusId;
            this.ActionLinkType = actionLinkType;
        }
    }
}
