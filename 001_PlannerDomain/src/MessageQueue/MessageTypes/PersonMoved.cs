/*
 * Reports a move for a Cpr value, with a moving type and date, all given to the only constructor.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

using Planner.Domain.Enums;

[Serializable]
public class PersonMoved
{
    public PersonMoved(string cpr, MovingTypeEnum movingType, DateTime movingDate)
    {
        this.Cpr = cpr;
        this.MovingType = movingType;
        this.MovingDate = movingDate;
    }

    public string Cpr { get; set; }

    public MovingTypeEnum MovingType { get; set; }

    public DateTime MovingDate { get; set; }
}
