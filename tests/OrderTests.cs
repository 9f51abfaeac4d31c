/*
 * Stores an order with its detail lines, contact passenger and a pending message, then reads them
 * back by key. A second test reads a refund and a steward's check through views that join order
 * data. Composite-key lookups pass an anonymous object that holds both key columns.
 */
using System;
using System.Linq;
using Shop.Weixin.Domain.Models;
using Xunit;

namespace Shop.Weixin.Domain.Tests
{
    public class OrderTests
    {
        [Fact]
        public void OrderKeepsItsLinesPassengerAndPendingMessage()
        {
            using var db = Db.Open();
            db.Insert(new Transport_Order { Id = "T51", LineId = 5, UsrId = 501, PlanId = 6, ScheduleId = 7, Status = 1, TotalPrice = 150m, LinkmanId = "52", BoardDate = DateTime.Today, Boardtime = "08:30", VerifyCode = "5151", CTime = DateTime.Today });
            // The two lines cost 100 × 1 + 50 × 1 = 150, the order's TotalPrice, which the sum
            // check relies on.
            db.Insert(new Transport_Order_Detail { Id = 511, OrderId = "T51", PassengerId = 52, Status = 0, Price = 100m, Num = 1, Title = "成人" });
            db.Insert(new Transport_Order_Detail { Id = 512, OrderId = "T51", PassengerId = 52, Status = 1, Price = 50m, Num = 1, Title = "儿童" });
            db.Insert(new Passenger_Info { Id = 52, UsrId = 501, IsDefault = 1, Name = "张三", Mobile = "13800000000", Status = 1 });
            db.Insert(new Transport_Order_Temp { OrderId = "T51", Passengerids = "52" });

            var order = db.SingleById<Transport_Order>("T51");
            var details = db.Fetch<Transport_Order_Detail>("where orderid = @0 order by id", order.Id);
            Assert.Equal(order.TotalPrice, details.Sum(d => d.Price * d.Num));
            // LinkmanId is stored as text, so it is parsed into the long passenger key.
            Assert.Equal("张三", db.SingleById<Passenger_Info>(long.Parse(order.LinkmanId)).Name);
            Assert.Equal("52", db.SingleById<Transport_Order_Temp>("T51").Passengerids);

            db.Insert(new PendingOrderMsg { OrderId = "T51", OpenId = "o-501", Remark = "**待发**", Ctime = DateTime.Today, Mtime = DateTime.Today });
            db.Insert(new PendingOrderMsg { OrderId = "T51", OpenId = "o-502", Remark = "**待发**", Ctime = DateTime.Today, Mtime = DateTime.Today });
            // PendingOrderMsg is keyed by order id and openid together, so both values are needed
            // to select one of the two rows.
            var msg = db.SingleById<PendingOrderMsg>(new { orderid = "T51", openid = "o-501" });
            msg.Msgid = 9001;
            db.Update(msg);
            Assert.Equal(9001, db.SingleById<PendingOrderMsg>(new { orderid = "T51", openid = "o-501" }).Msgid);
            // Update touched only the o-501 row; o-502 keeps a Msgid of 0.
            Assert.Equal(0, db.SingleById<PendingOrderMsg>(new { orderid = "T51", openid = "o-502" }).Msgid);
        }

        [Fact]
        public void RefundAndStewardCheckReadThroughTheirViews()
        {
            using var db = Db.Open();
            var line = new Transport_Line { Start_City_Id = 1, End_City_Id = 2, Status = 1, CTime = DateTime.Today, MTime = DateTime.Today };
            db.Insert(line);
            var ctime = new DateTime(2026, 12, 1, 9, 30, 0);
            db.Insert(new Transport_Order { Id = "T61", LineId = line.Id, UsrId = 601, Status = 2, VerifyCode = "6161", BoardDate = DateTime.Today, CTime = ctime });
            db.Insert(new Transport_Order_Refund { Id = "R61", OrderId = "T61", Refundfee = "80.00", Status = 0, Remark = "行程取消" });

            // The view pairs the refund with its order: UsrId and CTime come from the order, and
            // CTime arrives as text to the second.
            var refund = db.Single<View_Refund>("where id = @0", "R61");
            Assert.Equal(("T61", "80.00", 601L, "2026-12-01 09:30:00"), (refund.OrderId, refund.RefundFee, refund.UsrId, refund.CTime));

            var steward = new Steward_Info { UsrId = 602, Name = "李管家" };
            db.Insert(steward);
            // The steward's line and status are set by raw SQL after the insert; the view then
            // finds the order through the steward's usrid and the order's verify code.
            db.Execute("update steward_info set lineid = @0, status = 1 where id = @1", line.Id, steward.Id);
            var check = db.Single<View_Steward_Order>("where usrid = @0 and verifycode = @1", 602L, "6161");
            // InfoStatus comes from the steward, LineStatus from the line and OrderStatus from the
            // order.
            Assert.Equal(("T61", line.Id, (short)1, (short)1, (short)2), (check.OrderId, check.LineId, check.InfoStatus, check.LineStatus, check.OrderStatus));
        }
    }
}
