/*
 * Hands out repositories for accounts and bills, all built over the single unit-of-work manager
 * this factory creates. Accounting gets a Redis repository from the Accounting mapping; BillOrder,
 * Bill and FixBill get Mongo repositories from the bill mapping. GetUnitOfWork returns that same
 * manager instance.
 */
using Raldatro.FastTransaction.Domain;
using Raldatro.FastTransaction.Infrastructure;
using Raldatro.Framework.Infrastructure;
using Raldatro.Framework.Repositories;
using System;

namespace Raldatro.FastTransaction.Repositories
{
    public class Factory : IRepositoryFactory
    {
        private UnitOfWorkManage Uow { get; set; }

        public Factory()
        {
            // Created once per factory, so every repository made by this instance is built on the
            // same manager.
            Uow = new UnitOfWorkManage();
        }

        public IUnitOfWork GetUnitOfWork()
        {
            return Uow;
        }

        public IRepositoryLoad<Accounting, Guid> CreateAccounting()
        {
            return new RedisRepository<Accounting, Guid>(Uow.Get<AccountingMapping>());
        }

        public IRepositoryLoad<BillOrder, string> CreateBillOrder()
        {
            return new MongoRepository<BillOrder, string>(Uow.Get<BillMapping>());
        }

        public IRepository<Bill, long> CreateBill()
        {
            return new MongoRepository<Bill, long>(Uow.Get<BillMapping>());
        }

        public IRepository<FixBill, long> CreateFixBill()
        {
            return new MongoRepository<FixBill, long>(Uow.Get<BillMapping>());
        }
    }
}
