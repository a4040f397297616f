/*
 * Flat serializable set of microsite display settings: font and logo, a colour palette, corner
 * radii, a name prefix, three URLs and three feature flags.
 */
using System;

namespace Planner.Domain.Queries.Microsites.Results;

[Serializable]
public class SettingsByMicrositeIdQueryResults
{
    public string Font { get; set; }
    public string Logo { get; set; }
    /// <summary>
    /// Colours are plain strings, so no format is checked here.
    /// </summary>
    public string PrimaryColor { get; set; }
    public string PrimaryShade1 { get; set; }
    public string PrimaryShade2 { get; set; }
    public string Background { get; set; }
    public string PrimaryContrast { get; set; }
    public string PrimaryText { get; set; }
    public string SecondaryText { get; set; }
    public string ThirdText { get; set; }
    public string SuccessDark { get; set; }
    public string SuccessLight { get; set; }
    public string ErrorDark { get; set; }
    public string ErrorLight { get; set; }
    public string WarningDark { get; set; }
    public string WarningLight { get; set; }
    public string InfoDark { get; set; }
    public string InfoLight { get; set; }
    /// <summary>
    /// Radii for inputs, buttons, cards, modals and tables, also kept as unchecked strings.
    /// </summary>
    public string InputRadius { get; set; }
    public string ButtonRadius { get; set; }
    public string CardRadius { get; set; }
    public string ModalRadius { get; set; }
    public string TableRadius { get; set; }
    public string ParticipantNamePrefix { get; set; }
    /// <summary>
    /// URL settings stay strings, and nothing here checks that they are valid links.
    /// </summary>
    public string PaymentTermsAndConditionsUrl { get; set; }
    public string AccessibilityStatementUrl { get; set; }
    public string PaymentSupportUrl { get; set; }
    /// <summary>
    /// These three flags default to false when no value is set.
    /// </summary>
    public bool SupportsPayments { get; set; }
    public bool IsOfferSortingEnabled { get; set; }
    public bool IsFstyrPaymentLinkEnabled { get; set; }
}
