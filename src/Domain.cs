/*
 * Plain entity classes whose ids are typed to match their repositories: Guid for Accounting, long
 * for Bill and FixBill, string for BillOrder; Bill also holds order links.
 */
using System;

namespace Raldatro.FastTransaction.Domain
{
    public class Accounting
    {
        public Guid Id { get; set; }
    }

    public class Bill
    {
        public long Id { get; set; }
        public long WorkId { get; set; }
        public DateTime CreatedTime { get; set; }
        public string LinkOrderId { get; set; }
        public string BillOrderId { get; set; }
    }

    public class FixBill
    {
        public long Id { get; set; }
    }

    public class BillOrder
    {
        public string Id { get; set; }
    }
}
