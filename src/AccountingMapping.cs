/*
 * Registers Accounting in a Redis context, keyed by its Guid Id, as soon as the mapping is
 * constructed.
 */
using System;
using Raldatro.FastTransaction.Domain;
using Raldatro.Framework.Log;
using Raldatro.Framework.Repositories;

namespace Raldatro.FastTransaction.Repositories
{
    /// <summary>
    /// 账户映射类
    /// </summary>
    class AccountingMapping : RedisContext
    {
        public AccountingMapping()
        {
            Add<Accounting, Guid>(o => o.Id);
        }
    }
}
