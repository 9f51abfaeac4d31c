/*
 * Inserts a province and two cities whose parent_id points to it, then lists the cities through
 * CNAreaSimple.
 */
using System.Linq;
using Shop.Weixin.Domain.Models;
using Xunit;

namespace Shop.Weixin.Domain.Tests
{
    public class RegionTests
    {
        [Fact]
        public void CitiesReadBackUnderTheirProvince()
        {
            using var db = Db.Open();
            db.Insert(new CNArea { Id = 440000, Level = 1, Name = "广东省", PinYin = "Guangdong" });
            db.Insert(new CNArea { Id = 440100, ParentId = 440000, Level = 2, Name = "广州市", PinYin = "Guangzhou" });
            db.Insert(new CNArea { Id = 440300, ParentId = 440000, Level = 2, Name = "深圳市", PinYin = "Shenzhen" });

            // Ordering by id puts 440100 before 440300, which matches the expected list.
            var cities = db.Fetch<CNAreaSimple>("where parent_id = @0 order by id", 440000);

            Assert.Equal(new[] { "广州市 Guangzhou", "深圳市 Shenzhen" }, cities.Select(c => c.Name + " " + c.PinYin));
        }
    }
}
