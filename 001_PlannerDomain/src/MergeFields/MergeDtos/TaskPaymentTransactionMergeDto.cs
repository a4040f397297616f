/*
 * Payment transaction id with a total amount held as a nullable long.
 */
using System;

namespace Planner.Domain.MergeFields.MergeDtos
{
	[Serializable]
	public class TaskPaymentTransactionMergeDto
	{
		public Guid TaskPaymentTransactionId { get; set; }
		public long? TotalAmount { get; set; }
	}
}
