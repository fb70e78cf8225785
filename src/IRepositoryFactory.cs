/*
 * Declares a factory that gives a unit of work plus one repository per entity; Accounting and
 * BillOrder are exposed only through the narrower IRepositoryLoad interface.
 */
using Raldatro.FastTransaction.Domain;
using Raldatro.Framework.Infrastructure;
using Raldatro.Framework.Repositories;
using System;

namespace Raldatro.FastTransaction.Infrastructure
{
    public interface IRepositoryFactory
    {
        IUnitOfWork GetUnitOfWork();
        IRepositoryLoad<Accounting, Guid> CreateAccounting();
        IRepositoryLoad<BillOrder, string> CreateBillOrder();
        IRepository<Bill, long> CreateBill();
        IRepository<FixBill, long> CreateFixBill();
    }
}
