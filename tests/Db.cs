/*
 * Opens an NPoco database on the PostgreSQL connection string in SHOP_DB, through the Npgsql
 * provider.
 */
using System;
using NPoco;
using Npgsql;

namespace Shop.Weixin.Domain.Tests
{
    /// <summary>
    /// 测试库：SHOP_DB 所指的 PostgreSQL，未设置时测试失败
    /// </summary>
    static class Db
    {
        /// <summary>
        /// The check runs on every call, so an unset variable fails only the calling test.
        /// </summary>
        public static Database Open() => new Database(
            Environment.GetEnvironmentVariable("SHOP_DB") ?? throw new InvalidOperationException("SHOP_DB is not set: run the tests through ./db.sh"),
            DatabaseType.PostgreSQL, NpgsqlFactory.Instance);
    }
}
