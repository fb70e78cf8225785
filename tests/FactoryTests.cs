/*
 * xUnit tests of Factory: repositories from separate Create calls on one factory must share saved
 * entities, while a second factory must see none of them.
 */
using System;
using Raldatro.FastTransaction.Domain;
using Raldatro.FastTransaction.Repositories;
using Xunit;

public class FactoryTests
{
    [Fact]
    public void AccountingsLoadByGuid()
    {
        var factory = new Factory();
        var first = new Accounting { Id = Guid.NewGuid() };
        factory.CreateAccounting().Save(first);
        factory.CreateAccounting().Save(new Accounting { Id = Guid.NewGuid() });
        Assert.Equal(first.Id, factory.CreateAccounting().Load(first.Id).Id);
        // An id that was never saved must load as null rather than throw.
        Assert.Null(factory.CreateAccounting().Load(Guid.NewGuid()));
    }

    [Fact]
    public void BillsStayInTheirFactory()
    {
        var factory = new Factory();
        factory.CreateBill().Save(new Bill { Id = 1, WorkId = 7 });
        // FixBill reuses id 1 from the Bill above, so each entity type must have its own store or
        // one save would overwrite the other.
        factory.CreateFixBill().Save(new FixBill { Id = 1 });
        factory.CreateBillOrder().Save(new BillOrder { Id = "o1" });
        Assert.Equal(7, factory.CreateBill().Load(1).WorkId);
        Assert.Equal(1, factory.CreateFixBill().Load(1).Id);
        Assert.Equal("o1", factory.CreateBillOrder().Load("o1").Id);
        // A new factory starts empty, so the saved entities must be held by each Factory instance
        // rather than shared across instances.
        var other = new Factory();
        Assert.Null(other.CreateBill().Load(1));
        Assert.Null(other.CreateFixBill().Load(1));
        Assert.Null(other.CreateBillOrder().Load("o1"));
    }
}
