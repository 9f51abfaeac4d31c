/*
 * Checks how rebate code templates are initialized, how many rebates a user has gained from a
 * code, and which combinations of a user's rebates Transport_Rebate.ValidateList accepts.
 * Templates and rebates come from two helpers with valid windows around now, so each case changes
 * only the field under test.
 */
using System;
using System.Linq;
using Shop.Weixin.Domain.Models;
using Xunit;

namespace Shop.Weixin.Domain.Tests
{
    public class RebateTests
    {
        [Fact]
        public void CodeTemplatesAreInitializedAndCountWhatAUserGained()
        {
            using var db = Db.Open();
            db.Insert(Template("OPEN", DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), 10m, 1));
            db.Insert(Rebate(111, 1101, 1, code: "OPEN"));
            db.Insert(Rebate(112, 1101, 1, code: "OPEN"));

            Assert.Equal(1, db.SingleById<RebateCodeTemplate>("OPEN").Initialized().Status);

            // count(*) is bigint in PostgreSQL, so it is cast to integer for GainTime; @0 is the
            // code and @1 the user.
            var gained = db.Single<RebateCodeTemplateWithUsrId>(
                "select t.*, (select count(*) from transport_rebate r where r.code = t.code and r.usrid = @1)::integer as gaintime from transport_rebate_code_template t where t.code = @0",
                "OPEN", 1101L);
            // User 1101 holds both OPEN rebates, so GainTime is 2.
            Assert.Equal(("OPEN", 10m, 2), (gained.Code, gained.Money, gained.GainTime));
        }

        [Fact]
        public void UsersRebatesAreValidatedForAnOrder()
        {
            using var db = Db.Open();
            db.Insert(Rebate(121, 1201, 1));
            db.Insert(Rebate(122, 1201, 1));
            db.Insert(Rebate(123, 1201, 2));

            var rebates = db.Fetch<Transport_Rebate>("where usrid = @0 order by id", 1201L);

            Assert.True(Transport_Rebate.ValidateList(rebates.Take(2).ToList(), 1201));
            // Adding rebate 123, whose IsSingle is 2, to the two IsSingle 1 rebates makes the list
            // fail.
            Assert.False(Transport_Rebate.ValidateList(rebates, 1201));
        }

        /// <summary>
        /// Status stays 1 only in the first row, where now lies inside the window, money is 10 and
        /// status was 1; each other row breaks one of these conditions.
        /// </summary>
        [Theory]
        [InlineData(-1, 1, 10, 1, 1)]
        [InlineData(-9, -1, 10, 1, 0)]
        [InlineData(1, 9, 10, 1, 0)]
        [InlineData(-1, 1, 0, 1, 0)]
        [InlineData(-1, 1, 10, 0, 0)]
        public void InitializedClearsStatusOutOfDateOrWithoutMoney(int startDays, int endDays, int money, int status, int expected)
        {
            var template = Template("RULE", DateTime.Now.AddDays(startDays), DateTime.Now.AddDays(endDays), money, status);
            // Initialized changes the template in place and returns it.
            Assert.Same(template, template.Initialized());
            Assert.Equal(expected, template.Status);
        }

        [Fact]
        public void ValidateListRefusesUnusableRebatesAndCombinedLimitedOnes()
        {
            Assert.False(Transport_Rebate.ValidateList(new[] { Rebate(1, 7, 1, isUse: 1) }, 7));
            Assert.False(Transport_Rebate.ValidateList(new[] { Rebate(1, 8, 1) }, 7));
            // A rebate with UsrId 0 passes for user 7, while one owned by user 8 does not.
            Assert.True(Transport_Rebate.ValidateList(new[] { Rebate(1, 0, 1) }, 7));
            Assert.False(Transport_Rebate.ValidateList(new[] { Rebate(1, 7, 1, endDays: -1) }, 7));
            Assert.True(Transport_Rebate.ValidateList(new[] { Rebate(1, 7, 2) }, 7));
            Assert.False(Transport_Rebate.ValidateList(new[] { Rebate(1, 7, 2), Rebate(2, 7, 1) }, 7));
            Assert.True(Transport_Rebate.ValidateList(new[] { Rebate(1, 7, 1), Rebate(2, 7, 1) }, 7));
            // An empty list passes.
            Assert.True(Transport_Rebate.ValidateList(Array.Empty<Transport_Rebate>(), 7));
        }

        static RebateCodeTemplate Template(string code, DateTime start, DateTime end, decimal money, int status) =>
            new RebateCodeTemplate { Code = code, Name = "立减", Money = money, LimitMoney = 100m, StartDate = start, EndDate = end, IsSingle = 1, Status = status, LimitTime = 3 };

        /// <summary>
        /// The defaults give an unused rebate owned by usrId, valid from yesterday until endDays
        /// from now.
        /// </summary>
        static Transport_Rebate Rebate(long id, long usrId, int isSingle, short isUse = 0, int endDays = 1, string code = null) =>
            new Transport_Rebate { Id = id, UsrId = usrId, IsSingle = isSingle, IsUse = isUse, Money = 10m, Name = "立减", Code = code, StartDate = DateTime.Now.AddDays(-1), EndDate = DateTime.Now.AddDays(endDays) };
    }
}
