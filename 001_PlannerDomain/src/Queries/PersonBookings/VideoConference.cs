/*
 * A video conference type with a general link and a separate caseworker link.
 */
using System;

namespace Planner.Domain.Queries.PersonBookings;

[Serializable]
public class VideoConference
{
    public VideoConferenceType VideoConferenceType { get; set; }
    public string VideoConferenceLink { get; set; }
    public string VideoConferenceLinkForCaseworker { get; set; }
}
