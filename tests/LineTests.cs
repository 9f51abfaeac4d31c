/*
 * Builds a transport line end to end: two cities, a line between them, a stop in each city, a work
 * plan, a schedule and a steward. Each later row takes the keys of earlier ones. The test then
 * checks the stored links and sells one ticket by updating the plan.
 */
using System;
using Shop.Weixin.Domain.Models;
using Xunit;

namespace Shop.Weixin.Domain.Tests
{
    public class LineTests
    {
        [Fact]
        public void LineIsSetUpBetweenTwoCitiesAndSellsTickets()
        {
            using var db = Db.Open();
            var from = new Transport_City { Name = "深圳", Status = 1, CTime = DateTime.Today, MTime = DateTime.Today };
            var to = new Transport_City { Name = "东莞", Status = 1, CTime = DateTime.Today, MTime = DateTime.Today };
            // Insert fills each generated id back into the object, and the line, stops and plan
            // below depend on those ids.
            db.Insert(from);
            db.Insert(to);
            var line = new Transport_Line { Start_City_Id = from.id, End_City_Id = to.id, CoName = "专线公司", ShiftNum = "SZ-DG", Status = 1, CTime = DateTime.Today, MTime = DateTime.Today };
            db.Insert(line);
            var start = new Transport_Place { Place = "福田站", CityId = from.id, Lat = 22.54, Lng = 114.05, CTime = DateTime.Today, MTime = DateTime.Today };
            var end = new Transport_Place { Place = "东莞站", CityId = to.id, Lat = 23.05, Lng = 113.75, CTime = DateTime.Today, MTime = DateTime.Today };
            db.Insert(start);
            db.Insert(end);
            var plan = new Transport_Work_Plan { LineId = line.Id, WorkDate = DateTime.Today.AddDays(1), TicketNum = 40, RemainingNum = 40, Status = 1, CTime = DateTime.Today, MTime = DateTime.Today };
            db.Insert(plan);
            // Only the schedule gets an explicit id; its start time is 08:00 on the plan's work
            // date.
            db.Insert(new Transport_Schedule { Id = 91, LineId = line.Id, PlanId = plan.Id, SPointId = start.Id, EPointId = end.Id, Price = 45m, StartTime = plan.WorkDate.AddHours(8), Status = 1, CTime = DateTime.Today, MTime = DateTime.Today });
            var steward = new Steward_Info { UsrId = 901, Name = "赵管家", Sex = 1 };
            db.Insert(steward);

            Assert.All(new[] { from.id, to.id, line.Id, start.Id, end.Id, plan.Id, steward.Id }, id => Assert.True(id > 0));
            Assert.NotEqual(from.id, to.id);
            var saved = db.SingleById<Transport_Line>(line.Id);
            Assert.Equal((from.id, to.id), (saved.Start_City_Id, saved.End_City_Id));
            // Single needs exactly one row for this line and plan pair.
            var schedule = db.Single<Transport_Schedule>("where lineid = @0 and planid = @1", line.Id, plan.Id);
            Assert.Equal((start.Id, end.Id, 45m), (schedule.SPointId, schedule.EPointId, schedule.Price));

            // Selling a ticket takes RemainingNum from 40 to 39, and the change is written back by
            // the plan's id.
            plan.RemainingNum -= 1;
            db.Update(plan);
            Assert.Equal(39, db.SingleById<Transport_Work_Plan>(plan.Id).RemainingNum);
        }
    }
}
