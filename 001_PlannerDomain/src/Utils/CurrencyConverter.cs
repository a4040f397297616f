/*
 * Converts amounts between decimal kroner and whole øre stored as long, narrows øre to int, and
 * formats and parses the kroner text form. Parsed text goes through the same rounding as
 * KronerToOrer.
 */
using System;
using System.Globalization;

namespace Planner.Domain.Utils;

public static class CurrencyConverter
{
    private const decimal OrerPerKrone = 100m;

    public static long KronerToOrer(decimal kroner)
    {
        // Rounds to the nearest øre with halves away from zero: 12.345 becomes 1234.5 and then
        // 1235, and -12.345 becomes -1235. Results outside the range of long throw
        // OverflowException.
        return (long) Math.Round(kroner * OrerPerKrone, MidpointRounding.AwayFromZero);
    }

    public static long? KronerToOrer(decimal? kroner)
    {
        return kroner is { } value ? KronerToOrer(value) : null;
    }
    
    public static decimal OrerToKroner(long orer)
    {
        return orer / OrerPerKrone;
    }

    public static decimal? OrerToKroner(long? orer)
    {
        return orer is { } value ? OrerToKroner(value) : null;
    }

    public static int OrerToInt(long orer)
    {
        return orer is > int.MaxValue or < int.MinValue 
            ? throw new OverflowException($"Amount {orer} ører exceeds the valid range for payment gateway.") 
            : (int)orer;
    }

    public static int KronerToOrerInt(decimal kroner)
    {
        return OrerToInt(KronerToOrer(kroner));
    }

    public static string OrerToDisplayString(long orer)
    {
        // Invariant culture always prints a period as the decimal separator, with no currency
        // symbol.
        return OrerToKroner(orer).ToString(CultureInfo.InvariantCulture);
    }

    public static string? OrerToDisplayString(long? orer)
    {
        return orer.HasValue ? OrerToDisplayString(orer.Value) : null;
    }

    public static bool TryParseDisplayString(string displayString, out long orer)
    {
        orer = 0;

        if (string.IsNullOrWhiteSpace(displayString))
            return false;

        // Commas become periods, so 12,50 parses as 12.50 kroner, which is 1250 øre. A grouped
        // 1,234.50 becomes 1.234.50 and fails, and 1,234 becomes 1.234 kroner, which is 123 øre.
        var sanitized = displayString.Replace(',', '.');
        
        if (decimal.TryParse(sanitized, NumberStyles.Currency, CultureInfo.InvariantCulture, out var kroner))
        {
            try
            {
                orer = KronerToOrer(kroner);
            }
            catch (OverflowException)
            {
                return false;
            }
            return true;
        }
        return false;
    }

    public static bool TryParseDisplayStringNullable(string displayString, out long? orer)
    {
        orer = null;
        
        // Blank input counts as success with a null amount, while text that cannot be parsed
        // returns false, also with null.
        if (string.IsNullOrWhiteSpace(displayString))
            return true;

        if (TryParseDisplayString(displayString, out var parsed))
        {
            orer = parsed;
            return true;
        }
        return false;
    }
}
