/*
 * Carries browser details for an Adyen payment: accept header, color depth, Java support,
 * language, screen size, time zone offset and user agent.
 */
using System;

namespace Planner.Domain.Payment
{
  [Serializable]
  public class AdyenBrowserInfo
  {
    public string AcceptHeader { get; set; }
    public int ColorDepth { get; set; }
    public bool JavaEnabled { get; set; }
    public string Language { get; set; }
    public int ScreenHeight { get; set; }
    public int ScreenWidth { get; set; }
    public int TimeZoneOffset { get; set; }
    public string UserAgent { get; set; }
  }
}
