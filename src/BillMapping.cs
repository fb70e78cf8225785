using Raldatro.FastTransaction.Domain;
using Raldatro.Framework.Log;
using Raldatro.Framework.Repositories;

namespace Raldatro.FastTransaction.Repositories
{
    /// <summary>
    /// 账单映射类
    /// </summary>
    class BillMapping : MongoContext
    {
        public BillMapping()
        {
            // Bill gets a compound WorkId plus CreatedTime index and separate LinkOrderId and
            // BillOrderId indexes.
            Add<Bill, long>(o => o.Id)
                .SetIndex(false,
                o => o.WorkId,
                o => o.CreatedTime)
                .SetIndex(o => o.LinkOrderId)
                .SetIndex(o => o.BillOrderId);
            // FixBill and BillOrder share this context with Bill but carry no lookup indexes.
            Add<FixBill, long>(o => o.Id);
            Add<BillOrder, string>(o => o.Id);
        }
    }
}
