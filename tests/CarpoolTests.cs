/*
 * Writes carpool passenger and driver rows with their start and end details as JSON text. It then
 * reads the same rows back through other shapes, which parse those details, add a distance column
 * or keep only location fields. Both tests rank two starts by the PostgreSQL <-> point distance
 * from one origin, and the driver test also updates a seat count by key.
 */
using System;
using System.Linq;
using NpgsqlTypes;
using Shop.Weixin.Domain.Models;
using Xunit;

namespace Shop.Weixin.Domain.Tests
{
    public class CarpoolTests
    {
        [Fact]
        public void PassengerPostsReadBackNearestFirstWithTheirPoster()
        {
            using var db = Db.Open();
            db.Insert(new Wx_Userinfo { Id = 101, Openid = "o-101", Nickname = "小王", Headimgurl = "http://img/101", Session_Key = "secret" });
            db.Insert(Passenger(11, 101, new NpgsqlPoint(114.05, 22.54), "440304"));
            db.Insert(Passenger(12, 102, new NpgsqlPoint(113.81, 22.64), "440306"));

            var show = db.SingleById<CarpoolPassengerShow>(11L);
            Assert.Equal("440304", show.StartDetail.PCode);
            Assert.Equal("441900", show.EndDetail.PCode);

            var nearest = db.Fetch<CarpoolPassengerWithDistance>(
                "select *, spointlocation <-> @0 as distance from wx_carpool_traveller order by distance", new NpgsqlPoint(113.9, 22.6));
            // From (113.9, 22.6), post 12 is sqrt(0.09² + 0.04²) ≈ 0.098 away and post 11 is
            // sqrt(0.15² + 0.06²) ≈ 0.162 away, so 12 comes first.
            Assert.Equal(new[] { 12L, 11L }, nearest.Select(p => p.Id));
            Assert.Equal("440306", nearest[0].StartDetail.PCode);
            // Distance comes back as text, hence the parse; 0.098 falls inside this range.
            Assert.InRange(double.Parse(nearest[0].Distance), 0.09, 0.1);

            var location = db.SingleById<CarpoolPassengerLocation>(11L);
            Assert.Equal(new NpgsqlPoint(114.05, 22.54), location.SpointLocation);
            Assert.Equal(2, location.Num);

            // HeadimgUser maps only id, nickname and headimgurl of wx_userinfo, so it reads the
            // poster row inserted above without its openid or session key.
            var poster = db.SingleById<HeadimgUser>(show.UsrId);
            Assert.Equal("小王", poster.Nickname);
            Assert.Equal("http://img/101", poster.Headimgurl);
        }

        [Fact]
        public void DriverPostsReadBackNearestFirstAndGiveUpSeats()
        {
            using var db = Db.Open();
            db.Insert(Driver(21, new NpgsqlPoint(114.05, 22.54), "440304"));
            db.Insert(Driver(22, new NpgsqlPoint(113.81, 22.64), "440306"));

            // The NoJson shape returns the details column as raw JSON text, while the Show shape
            // below parses it into AddressDetail.
            var post = db.SingleById<CarpoolDriverNoJson>(21L);
            Assert.Equal("{\"PCode\":\"440304\"}", post.StartDetail);
            var show = db.SingleById<CarpoolDriverShow>(21L);
            Assert.Equal(("440304", "441900"), (show.StartDetail.PCode, show.EndDetail.PCode));

            var nearest = db.Fetch<CarpoolDriverWithDistance>(
                "select *, spointlocation <-> @0 as distance from wx_carpool_driver order by distance", new NpgsqlPoint(113.9, 22.6));
            Assert.Equal(new[] { 22L, 21L }, nearest.Select(d => d.Id));
            Assert.Equal("440306", nearest[0].StartDetail.PCode);
            Assert.InRange(double.Parse(nearest[0].Distance), 0.09, 0.1);

            // Seats drop from the helper's 3 to 2, and Update writes the row matched by its id.
            post.RemainingSeat -= 1;
            db.Update(post);
            Assert.Equal(2, db.SingleById<CarpoolDriverNoJson>(21L).RemainingSeat);
        }

        /// <summary>
        /// The start code is spliced into the JSON unescaped, so it must contain no quote or
        /// backslash; every driver shares user 201, the same end and 3 of 4 seats left.
        /// </summary>
        static CarpoolDriverNoJson Driver(long id, NpgsqlPoint start, string startPCode) => new CarpoolDriverNoJson
        {
            Id = id, UsrId = 201, Spoint = "起点", SpointLocation = start, Epoint = "东莞站", EpointLocation = new NpgsqlPoint(113.75, 23.05),
            StartDetail = "{\"PCode\":\"" + startPCode + "\"}", EndDetail = "{\"PCode\":\"441900\"}",
            BoardTime = DateTime.Today.AddDays(1), Status = 1, Seat = 4, RemainingSeat = 3, Ctime = DateTime.Today
        };

        static CarpoolPassengerNoJson Passenger(long id, long usrId, NpgsqlPoint start, string startPCode) => new CarpoolPassengerNoJson
        {
            Id = id, UsrId = usrId, Spoint = "起点", SpointLocation = start, Epoint = "东莞站", EpointLocation = new NpgsqlPoint(113.75, 23.05),
            StartDetail = "{\"PCode\":\"" + startPCode + "\"}", EndDetail = "{\"PCode\":\"441900\"}",
            BoardTime = DateTime.Today.AddDays(1), Status = 1, Ctime = DateTime.Today, Num = 2
        };
    }
}
