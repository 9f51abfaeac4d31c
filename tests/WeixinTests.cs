/*
 * Writes Weixin user, config, payment log, verification, list and brokerage rows and reads them
 * back by key. It also round-trips two types through protobuf-net to check their contracts.
 */
using System;
using Npgsql;
using ProtoBuf;
using Shop.Weixin.Domain.Models;
using Xunit;

namespace Shop.Weixin.Domain.Tests
{
    public class WeixinTests
    {
        [Fact]
        public void UsersConfigPaymentsAndListsKeepTheirRows()
        {
            using var db = Db.Open();
            db.Insert(new Wx_Userinfo { Id = 701, Openid = "o-701", AppId = "wx-a", Nickname = "甲", Status = 1 });
            // The same openid is stored under two app ids, so the lookup needs both values to pick
            // row 702.
            db.Insert(new Wx_Userinfo { Id = 702, Openid = "o-701", AppId = "wx-b", Nickname = "乙", Status = 1 });
            Assert.Equal(702, db.Single<Wx_Userinfo>("where openid = @0 and appid = @1", "o-701", "wx-b").Id);

            db.Insert(new Wx_Config { AppId = "wx-a", Access_Token = "old", Expires_Time = DateTime.Today });
            // Wx_Config is keyed by its app id; the token and expiry are changed and written back
            // with Update.
            var config = db.SingleById<Wx_Config>("wx-a");
            config.Access_Token = "new";
            config.Expires_Time = DateTime.Today.AddHours(2);
            db.Update(config);
            config = db.SingleById<Wx_Config>("wx-a");
            Assert.Equal(("new", DateTime.Today.AddHours(2)), (config.Access_Token, config.Expires_Time));

            var pay = new Wx_Pay_Log { appid = "wx-a", openid = "o-701", out_trade_no = "T71", total_fee = "100", transaction_id = "4200071" };
            db.Insert(pay);
            // Inserting the same pay log twice raises PostgreSQL's unique-violation state 23505.
            Assert.Equal("23505", Assert.Throws<PostgresException>(() => db.Insert(pay)).SqlState);

            db.Insert(new WxMobileVerify { Id = 71, Mobile = "13800000071", Code = "7171", SendTime = DateTime.Today, Status = 1, Count = 1 });
            db.Insert(new WxBlackList { Id = 72, IP = "10.0.0.72", UsrId = 701, Status = 2, Count = 3 });
            db.Insert(new WxWhiteList { Id = 73, IP = "10.0.0.73", UsrId = 702, Status = 1 });
            // The brokerage row is keyed by the text id T71, the same value as the pay log's
            // out_trade_no.
            db.Insert(new WxBrokerage { Id = "T71", Percentage = 0.1, Money = 10, Status = 1, OpenId = "o-701", UsrId = 701, ExpiredTime = DateTime.Today.AddDays(7) });
            var verify = db.SingleById<WxMobileVerify>(71L);
            Assert.Equal(("7171", DateTime.Today), (verify.Code, verify.SendTime));
            Assert.Equal(3, db.SingleById<WxBlackList>(72L).Count);
            Assert.Equal("10.0.0.73", db.SingleById<WxWhiteList>(73L).IP);
            var brokerage = db.SingleById<WxBrokerage>("T71");
            Assert.Equal((0.1, 10.0, DateTime.Today.AddDays(7)), (brokerage.Percentage, brokerage.Money, brokerage.ExpiredTime));
        }

        [Fact]
        public void CacheContractsRoundTripThroughProtobuf()
        {
            var passenger = new Passenger_Info { Id = 81, UsrId = 801, IsDefault = 1, Name = "王五", Mobile = "13800000081", Status = 1 };
            var config = new Wx_Config { AppId = "wx-c", Access_Token = "token", Expires_Time = new DateTime(2026, 12, 13, 10, 0, 0), Ticket = "ticket" };

            // DeepClone copies only protobuf members, so any property set here outside the
            // contract comes back with its default and the strict comparison fails.
            Assert.Equivalent(passenger, Serializer.DeepClone(passenger), strict: true);
            Assert.Equivalent(config, Serializer.DeepClone(config), strict: true);
        }
    }
}
