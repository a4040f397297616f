/*
 * Combines one task-person link's payment amounts, all in øre, into a balance.
 */
using System;

namespace Planner.Domain.DTO
{
    [Serializable]
    public class TaskPaymentBalanceDto
    {
        public Guid TaskPersonStatusLinkId { get; set; }

        public long InvoiceKreditInOrer { get; set; }

        public long OnlineKreditInOrer { get; set; }

        public long TotalDebetInOrer { get; set; }

        public long BalanceInOrer {
            get
            {
                // Subtracts both kredits from the debet: 50000 debet with 20000 online and 10000
                // invoice kredit gives 20000. A negative result means the kredits exceed the
                // debet.
                return TotalDebetInOrer - (OnlineKreditInOrer + InvoiceKreditInOrer);
            }
        }

        /// <summary>
        /// True when any of the three amounts is non-zero, even if they cancel out to a zero
        /// balance.
        /// </summary>
        public bool HasBalanceActivity => InvoiceKreditInOrer != 0 || OnlineKreditInOrer != 0 || TotalDebetInOrer != 0;

    }
}
