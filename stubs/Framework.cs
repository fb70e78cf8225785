// Stand-in for the maker's framework, which can't be had: it keeps entities in memory in place of
// the Redis and MongoDB servers.
using System;
using System.Collections.Generic;

namespace Raldatro.Framework.Log
{
}

namespace Raldatro.Framework.Infrastructure
{
    public interface IUnitOfWork
    {
    }

    public class UnitOfWorkManage : IUnitOfWork
    {
        private Dictionary<Type, object> Contexts { get; set; } = new();

        public T Get<T>() where T : new()
        {
            if (!Contexts.ContainsKey(typeof(T)))
            {
                Contexts[typeof(T)] = new T();
            }
            return (T)Contexts[typeof(T)];
        }
    }
}

namespace Raldatro.Framework.Repositories
{
    public class Mapping<T, TKey>
    {
        public Func<T, TKey> Key { get; set; }
        public Dictionary<TKey, T> Entities { get; set; } = new();

        public Mapping<T, TKey> SetIndex(params Func<T, object>[] fields)
        {
            return this;
        }

        public Mapping<T, TKey> SetIndex(bool unique, params Func<T, object>[] fields)
        {
            return this;
        }
    }

    public class Context
    {
        private Dictionary<Type, object> Mappings { get; set; } = new();

        protected Mapping<T, TKey> Add<T, TKey>(Func<T, TKey> key)
        {
            var mapping = new Mapping<T, TKey> { Key = key };
            Mappings[typeof(T)] = mapping;
            return mapping;
        }

        public Mapping<T, TKey> Get<T, TKey>()
        {
            return (Mapping<T, TKey>)Mappings[typeof(T)];
        }
    }

    public class RedisContext : Context
    {
    }

    public class MongoContext : Context
    {
    }

    public interface IRepositoryLoad<T, TKey>
    {
        T Load(TKey id);
        void Save(T entity);
    }

    public interface IRepository<T, TKey> : IRepositoryLoad<T, TKey>
    {
    }

    public class Repository<T, TKey> : IRepository<T, TKey>
    {
        private Mapping<T, TKey> Mapping { get; set; }

        public Repository(Context context)
        {
            Mapping = context.Get<T, TKey>();
        }

        public T Load(TKey id)
        {
            Mapping.Entities.TryGetValue(id, out var entity);
            return entity;
        }

        public void Save(T entity)
        {
            Mapping.Entities[Mapping.Key(entity)] = entity;
        }
    }

    public class RedisRepository<T, TKey> : Repository<T, TKey>
    {
        public RedisRepository(RedisContext context) : base(context)
        {
        }
    }

    public class MongoRepository<T, TKey> : Repository<T, TKey>
    {
        public MongoRepository(MongoContext context) : base(context)
        {
        }
    }
}
