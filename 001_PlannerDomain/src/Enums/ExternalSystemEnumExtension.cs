/*
 * Turns external system values into display labels and decides whether a source system
 * communicates cancellations itself.
 */
namespace Planner.Domain.Enums;

public static class ExternalSystemEnumExtension
{
    /// <summary>
    /// Each listed member gets its fixed label, some of them in Danish. Any other member, or an
    /// undefined cast value, falls back to ToString(), which gives the member name or the raw
    /// number.
    /// </summary>
    public static string ToPrettyString(this ExternalSystemEnum externalSystemEnum)
    {
        return externalSystemEnum switch
        {
            ExternalSystemEnum.Wfp => "WFP",
            ExternalSystemEnum.FoaFiks => "Foa Fiks",
            ExternalSystemEnum.KmdMomentum => "Kmd momentum",
            ExternalSystemEnum.NgDp => "Næste generation Digital Post",
            ExternalSystemEnum.SchultzFasit => "Schultz Fasit",
            ExternalSystemEnum.NorviraCommunication => "Norvira Communication",
            ExternalSystemEnum.Trifork => "Trifork Video Conference",
            ExternalSystemEnum.MicrosoftTeams => "Microsoft Teams",
            ExternalSystemEnum.Datafordeler => "Datafordeler",
            ExternalSystemEnum.WorkZone => "WorkZone",
            ExternalSystemEnum.ActiveDirectory => "Active Directory",
            ExternalSystemEnum.FstyrDrivingLicense => "Færdselsstyrelsen Køreprøve",
            ExternalSystemEnum.Adyen => "Adyen",
            ExternalSystemEnum.Dsa => "DSA",
            _ => externalSystemEnum.ToString()
        };
    }
    /// <summary>
    /// True only for Wfp; every other source system returns false.
    /// </summary>
    public static bool IsCancellationCommunicatedExternally(this ExternalSystemEnum sourceSystem)
    {
        return sourceSystem == ExternalSystemEnum.Wfp;
    }
}
