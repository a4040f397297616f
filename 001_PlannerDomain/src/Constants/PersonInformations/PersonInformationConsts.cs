/*
 * Holds a single integer setting, 32, the minimum auto-increment multiplier value.
 */
using System;

namespace Planner.Domain.Constants.PersonInformations;

[Serializable]
public class PersonInformationConsts
{
    public const int MinAutoIncrementMultiplierValue = 32;
}
