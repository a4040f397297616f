/*
 * Has no fields, so a message of this type carries no data beyond its type.
 */
namespace Planner.Domain.MessageQueue.MessageTypes;

using System;

[Serializable]
public class QuadazaTaskSynchronizationRequested
{
}
