/*
 * Fixed Guid ids for four video conference types, including a catch-all Other.
 */
using System;

namespace Planner.Domain.Constants;

public static class VideoConferenceType
{
    public static readonly Guid MicrosoftTeams = new Guid("651cecee-3e31-4153-98ed-4924af2de792");
    public static readonly Guid Trifork = new Guid("6BA2C69B-BD8C-4338-B9F1-7283E491044F");
    public static readonly Guid Other = new Guid("fb0456bf-cd2c-4732-9f9d-b0925ffbd6d8");
    public static readonly Guid MedcomVDX = new Guid("DDAE5A6C-263E-496F-BF62-7FBBB96D0EF6");
}
